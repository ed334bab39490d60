/*
 * Builds and runs SQL queries against the vo_Contract view from columns and conditions chosen at
 * run time. Static properties hand out column descriptors, and the private constructor registers
 * the same columns into three parallel tables keyed by column name. Callers get an object through
 * Instance(), add display columns and where conditions through the Add overloads, then call a
 * Query overload that turns the collected entries into SQL text. The non-paged Query builds a
 * complete select statement and runs it. The paged Query passes the view name, where text, field
 * list and sort separately to a paging Run call, which also returns the total record count.
 */
using System;
using System.Data;
using System.Text;
using DataComponent.SqlServer;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Sample
{
	/// <summary>
	///	CQueryPara_320018 的摘要说明。
	///	vo_Contract视图动态条件查询类
	///	需定义的：视图字段的属性动态生成
	///	</summary> 
    public class CQueryPara_320018 : CQueryParaBase
    {
		#region 属性(init)
        /// <summary>
		///	ID属性
		///	</summary>
		public static CTableColumn ID
		{
			// Each read builds a fresh CTableColumn from a column name, a dictionary name (empty
			// here), a SQL type name and an integer, so two reads of ID are separate objects with
			// equal arguments. The same four arguments are repeated for "ID" in the constructor,
			// and both places must be edited together to keep them alike.
			get
			{
				return	new	CTableColumn("ID","","Int", 1);
			}
		}

        /// <summary>
        ///	CustID属性
        ///	</summary>
        public static CTableColumn CustID
		{
			get
			{
                // The type is given as the plain string "Int" rather than an enum value, so
                // nothing checks its spelling at compile time.
                return new CTableColumn("CustID","","Int",3);
			}
		}

        /// <summary>
        ///	CustName属性
        ///	</summary>
        public static CTableColumn CustName
		{
			get
			{
                // The getter holds no state, so it can be read before any instance exists.
                return new CTableColumn("CustName", "", "VarChar", 4);
			}
		}

        /// <summary>
        ///	Linker属性
        ///	</summary>
        public static CTableColumn Linker
		{
			get
			{
                return new CTableColumn("Linker", "", "VarChar", 5);
			}
		}

        /// <summary>
        ///	ContractNo属性
        ///	</summary>
        public static CTableColumn ContractNo
		{
			get
			{
                return new CTableColumn("ContractNo", "", "VarChar", 5);
			}
		}

        /// <summary>
        ///	CustContractNo属性
        ///	</summary>
        public static CTableColumn CustContractNo
		{
			get
			{
                return new CTableColumn("CustContractNo", "", "VarChar", 7);
			}
		}

        /// <summary>
        ///	SignDate属性
        ///	</summary>
        public static CTableColumn SignDate
		{
			get
			{
                // Query writes condition values for date columns such as SignDate into the where
                // text verbatim, so a date must arrive already in SQL literal form, with its
                // quotes.
                return new CTableColumn("SignDate", "", "DateTime", 8);
			}
		}

        /// <summary>
        ///	SignAddress属性
        ///	</summary>
        public static CTableColumn SignAddress
		{
			get
			{
                return new CTableColumn("SignAddress", "", "VarChar", 9);
			}
		}

        /// <summary>
        ///	CompanyID属性
        ///	</summary>
        public static CTableColumn CompanyID
		{
			get
			{
                // Unlike the plain columns above, CompanyID passes a dictionary name, DictCompany,
                // as its second argument; the Query methods here use only the column name and
                // never read that argument.
                return new CTableColumn("CompanyID", "DictCompany", "Int", 9);
			}
		}

        /// <summary>
        ///	BankID属性
        ///	</summary>
        public static CTableColumn BankID
		{
			get
			{
                return new CTableColumn("BankID", "DictBankAcco", "Int", 11);
			}
		}

        /// <summary>
        ///	StartPlace属性
        ///	</summary>
        public static CTableColumn StartPlace
		{
			get
			{
                return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 12);
			}
		}

        /// <summary>
        ///	TransferPlace属性
        ///	</summary>
        public static CTableColumn TransferPlace
		{
			get
			{
                // TransferPlace carries the same dictionary name, DictEndPlace, as EndPlace.
                return new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 13);
			}
		}

        /// <summary>
        ///	EndPlace属性
        ///	</summary>
        public static CTableColumn EndPlace
		{
			get
			{
                return new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 14);
			}
		}

        /// <summary>
        ///	EndCountry属性
        ///	</summary>
        public static CTableColumn EndCountry
		{
			get
			{
                return new CTableColumn("EndCountry", "DictCountry", "VarChar", 15);
			}
		}

        /// <summary>
        ///	TradeMode属性
        ///	</summary>
        public static CTableColumn TradeMode
		{
			get
			{
                return new CTableColumn("TradeMode", "DictTradeMode", "VarChar", 16);
			}
		}

        /// <summary>
        ///	TrafficMode属性
        ///	</summary>
        public static CTableColumn TrafficMode
		{
			get
			{
                return new CTableColumn("TrafficMode", "DictTransMode", "VarChar", 17);
			}
		}

        /// <summary>
        ///	ReadyDate属性
        ///	</summary>
        public static CTableColumn ReadyDate
		{
			get
			{
                return new CTableColumn("ReadyDate", "", "DateTime", 19);
			}
		}

        /// <summary>
        ///	ShippingDate属性
        ///	</summary>
        public static CTableColumn ShippingDate
		{
			get
			{
                return new CTableColumn("ShippingDate", "", "VarChar", 19);
			}
		}

        /// <summary>
        ///	OverFlowLoad属性
        ///	</summary>
        public static CTableColumn OverFlowLoad
		{
			get
			{
                // Query writes values for Decimal columns such as OverFlowLoad exactly as the
                // caller passes them: a value "5.5" appears as 5.5 after the operator text.
                return new CTableColumn("OverFlowLoad", "", "Decimal", 20);
			}
		}

        /// <summary>
        ///	BatchMode属性
        ///	</summary>
        public static CTableColumn BatchMode
		{
			get
			{
                return new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 21);
			}
		}

        /// <summary>
        ///	TransferMode属性
        ///	</summary>
        public static CTableColumn TransferMode
		{
			get
			{
                return new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 22);
			}
		}

        /// <summary>
        ///	BoxModelID属性
        ///	</summary>
        public static CTableColumn BoxModelID
		{
			get
			{
                return new CTableColumn("BoxModelID","DictCabiNet","Int", 23);
			}
		}

        /// <summary>
        ///	PriceTermID属性
        ///	</summary>
        public static CTableColumn PriceTermID
		{
			get
			{
                return new CTableColumn("PriceTermID", "DictPriceTerm", "Int", 25);
			}
		}

        /// <summary>
        ///	PayModel属性
        ///	</summary>
        public static CTableColumn PayModel
		{
			get
			{
                return new CTableColumn("PayModel", "DictPayMode", "VarChar", 26);
			}
		}

        /// <summary>
        ///	MoneyKindID属性
        ///	</summary>
        public static CTableColumn MoneyKindID
		{
			get
			{
                return new CTableColumn("MoneyKindID", "DictCurrency", "Int", 28);
			}
		}

        /// <summary>
        ///	ExchangeRate属性
        ///	</summary>
        public static CTableColumn ExchangeRate
		{
			get
			{
                return new CTableColumn("ExchangeRate", "", "Decimal", 30);
			}
		}


        /// <summary>
        ///	CustOpCode属性
        ///	</summary>
        public static CTableColumn CustOpCode
        {
            get
            {
                // Operator columns such as CustOpCode are plain VarChar columns with no dictionary
                // name.
                return new CTableColumn("CustOpCode", "", "VarChar", 30);
            }
        }

        /// <summary>
        ///	TaskOpcode属性
        ///	</summary>
        public static CTableColumn TaskOpcode
        {
            get
            {
                return new CTableColumn("TaskOpcode", "", "VarChar", 30);
            }
        }

        /// <summary>
        ///	WTID属性
        ///	</summary>
        public static CTableColumn WTID
        {
            get
            {
                return new CTableColumn("WTID", "", "Int", 30);
            }
        }

        /// <summary>
        ///	StockOpcode属性
        ///	</summary>
        public static CTableColumn StockOpcode
        {
            get
            {
                return new CTableColumn("StockOpcode", "", "VarChar", 31);
            }
        }

        /// <summary>
        ///	WTCustName属性
        ///	</summary>
        public static CTableColumn WTCustName
        {
            get
            {
                return new CTableColumn("WTCustName", "", "VarChar", 31);
            }
        }

        /// <summary>
        ///	CustOpname属性
        ///	</summary>
        public static CTableColumn CustOpname
        {
            get
            {
                return new CTableColumn("CustOpname", "", "VarChar", 32);
            }
        }

        /// <summary>
        ///	Opcode属性
        ///	</summary>
        public static CTableColumn Opcode
        {
            get
            {
                return new CTableColumn("Opcode", "", "VarChar", 33);
            }
        }
        /// <summary>
        ///	NowCustOpCode属性
        ///	</summary>
        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode", "", "VarChar", 34);
            }
        }


        /// <summary>
        ///	TransOpCode属性
        ///	</summary>
        public static CTableColumn TransOpCode
        {
            get
            {
                return new CTableColumn("TransOpCode", "", "VarChar", 35);
            }
        }
        /// <summary>
        ///	ApproveStatus属性
        ///	</summary>
        public static CTableColumn ApproveStatus
        {
            get
            {
                // ApproveStatus uses the "Char" type string, as ExecStatus and Status do. Query
                // adds no quotes, so a condition on it needs a value the caller has already
                // quoted.
                return new CTableColumn("ApproveStatus", "", "Char", 36);
            }
        }

        /// <summary>
        ///	OpName属性
        ///	</summary>
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 37);
            }
        }

        /// <summary>
        ///	CurrOpcode属性
        ///	</summary>
        public static CTableColumn CurrOpcode
        {
            get
            {
                return new CTableColumn("CurrOpcode", "", "VarChar", 38);
            }
        }

        /// <summary>
        ///	ExecStatus属性
        ///	</summary>
        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "", "Char", 39);
            }
        }
        
            
        /// <summary>
        ///	PayInMoney属性
        ///	</summary>
        public static CTableColumn PayInMoney
        {
            get
            {
                return new CTableColumn("PayInMoney", "", "Decimal", 40);
            }
        }

        /// <summary>
        ///	PayInRate属性
        ///	</summary>
        public static CTableColumn PayInRate
        {
            get
            {
                return new CTableColumn("PayInRate", "", "Decimal", 41);
            }
        }

        /// <summary>
        ///	PayInTotalMoney属性
        ///	</summary>
        public static CTableColumn PayInTotalMoney
        {
            get
            {
                return new CTableColumn("PayInTotalMoney", "", "Decimal", 42);
            }
        }

        /// <summary>
        ///	ContractMoney属性
        ///	</summary>
        public static CTableColumn ContractMoney
        {
            get
            {
                return new CTableColumn("ContractMoney", "", "Decimal", 43);
            }
        }

        /// <summary>
        ///	Status属性
        ///	</summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 44);
            }
        }

        /// <summary>
        ///	CreateTime属性
        ///	</summary>
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 45);
            }
        }

        /// <summary>
        ///	ShortName属性
        ///	</summary>
        public static CTableColumn ShortName
        {
            get
            {
                // ShortName is the last column defined. A new column needs a getter like this one
                // and a matching registration in the constructor.
                return new CTableColumn("ShortName", "", "VarChar", 46);
            }
        }
		#endregion

		#region 构造函数
        /// <summary>
        /// The constructor is private, so Instance() is the only way to get an object. It fills
        /// three parallel collections under the same key: _arraylist keeps the names in
        /// registration order, _column_list maps each name to its display label, and _list maps
        /// each name to its CTableColumn.
        /// </summary>
        private CQueryPara_320018()
        {
            // _propertycollection collects the show and where entries added later through Add, and
            // every Query overload reads it.
            _propertycollection = CQueryParaCollection.Instance();
            // Hashtable.Add throws ArgumentException when a key is already present, so registering
            // the same column name twice here would make Instance() throw.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            // ArrayList keeps insertion order and Hashtable does not, so _arraylist is the only
            // one of the three that records the order in which columns were registered.
            _arraylist = new ArrayList();   

            //vo_Contract
			_viewname="vo_Contract";
            // Each column is registered with three calls that use the same key; leaving one out
            // would make the three collections disagree about which columns exist.
            _arraylist.Add("ID");               
            _column_list.Add("ID","ID");
            // The descriptor arguments repeat those of the static ID property, but this entry is a
            // separate object, not the one the property returns.
            _list.Add("ID",new CTableColumn("ID","","Int",1));


            //客户ID
			_arraylist.Add("CustID");               
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID",new CTableColumn("CustID","","Int",3));


            //客户名称
			_arraylist.Add("CustName");               
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName",new CTableColumn("CustName","","VarChar",4));


            //联系人
			_arraylist.Add("Linker");               
            _column_list.Add("Linker","联系人");
            _list.Add("Linker",new CTableColumn("Linker","","VarChar",5));


            //合同编号
			_arraylist.Add("ContractNo");               
            _column_list.Add("ContractNo","合同编号");
            _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",5));


            //客户合同号
			_arraylist.Add("CustContractNo");               
            _column_list.Add("CustContractNo","客户合同号");
            _list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",7));


            //签约日期
			_arraylist.Add("SignDate");               
            _column_list.Add("SignDate","签约日期");
            _list.Add("SignDate",new CTableColumn("SignDate","","DateTime",8));


            //签约地点
			_arraylist.Add("SignAddress");               
            _column_list.Add("SignAddress","签约地点");
            _list.Add("SignAddress",new CTableColumn("SignAddress","","VarChar",9));


            //签约单位
			_arraylist.Add("CompanyID");               
            _column_list.Add("CompanyID","签约单位");
            // The registered CompanyID descriptor keeps the DictCompany dictionary name, the same
            // as the static property.
            _list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",9));


            //银行
			_arraylist.Add("BankID");               
            _column_list.Add("BankID","银行");
            _list.Add("BankID",new CTableColumn("BankID","DictBankAcco","Int",11));


            //起运地
			_arraylist.Add("StartPlace");               
            _column_list.Add("StartPlace","起运地");
            _list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",12));


            //转运地
			_arraylist.Add("TransferPlace");               
            _column_list.Add("TransferPlace","转运地");
            _list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",13));


            //目的地
			_arraylist.Add("EndPlace");               
            _column_list.Add("EndPlace","目的地");
            _list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",14));


            //运抵国
			_arraylist.Add("EndCountry");               
            _column_list.Add("EndCountry","运抵国");
            _list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",15));


            //贸易方式
			_arraylist.Add("TradeMode");               
            _column_list.Add("TradeMode","贸易方式");
            _list.Add("TradeMode",new CTableColumn("TradeMode","DictTradeMode","VarChar",16));


            //运输方式
			_arraylist.Add("TrafficMode");               
            _column_list.Add("TrafficMode","运输方式");
            _list.Add("TrafficMode",new CTableColumn("TrafficMode","DictTransMode","VarChar",17));


            //备货期限
			_arraylist.Add("ReadyDate");               
            _column_list.Add("ReadyDate","备货期限");
            _list.Add("ReadyDate",new CTableColumn("ReadyDate","","DateTime",19));


            //装运期限
			_arraylist.Add("ShippingDate");               
            _column_list.Add("ShippingDate","装运期限");
            _list.Add("ShippingDate",new CTableColumn("ShippingDate","","VarChar",19));


            //溢短装
			_arraylist.Add("OverFlowLoad");               
            _column_list.Add("OverFlowLoad","溢短装");
            _list.Add("OverFlowLoad",new CTableColumn("OverFlowLoad","","Decimal",20));


            //分批装运
			_arraylist.Add("BatchMode");               
            _column_list.Add("BatchMode","分批装运");
            _list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",21));


            //转船运输
			_arraylist.Add("TransferMode");               
            _column_list.Add("TransferMode","转船运输");
            _list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",22));


            //货柜型号
			_arraylist.Add("BoxModelID");               
            _column_list.Add("BoxModelID","货柜型号");
            _list.Add("BoxModelID",new CTableColumn("BoxModelID","DictCabiNet","Int",23));


            //价格术语
			_arraylist.Add("PriceTermID");               
            _column_list.Add("PriceTermID","价格术语");
            _list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",25));


            //付款方式
			_arraylist.Add("PayModel");               
            _column_list.Add("PayModel","付款方式");
            _list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",26));


            //币种
			_arraylist.Add("MoneyKindID");               
            _column_list.Add("MoneyKindID","币种");
            _list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",28));


            //汇率
			_arraylist.Add("ExchangeRate");               
            _column_list.Add("ExchangeRate","汇率");
            _list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",30));


            //业务员
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            // CustOpCode and CustOpname both get the label 业务员. A Hashtable needs only unique
            // keys, so equal labels are accepted.
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 30));


            //任务执行人
            _arraylist.Add("TaskOpcode");
            _column_list.Add("TaskOpcode", "任务执行人");
            _list.Add("TaskOpcode", new CTableColumn("TaskOpcode", "", "VarChar", 30));


            //委托ID
            _arraylist.Add("WTID");
            _column_list.Add("WTID", "委托ID");
            _list.Add("WTID", new CTableColumn("WTID", "", "Int", 30));


            //采购执行人
            _arraylist.Add("StockOpcode");
            _column_list.Add("StockOpcode", "采购执行人");
            _list.Add("StockOpcode", new CTableColumn("StockOpcode", "", "VarChar", 31));


            //委托客户
            _arraylist.Add("WTCustName");
            _column_list.Add("WTCustName", "委托客户");
            _list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 31));


            //业务员
            _arraylist.Add("CustOpname");
            _column_list.Add("CustOpname", "业务员");
            _list.Add("CustOpname", new CTableColumn("CustOpname", "", "VarChar", 32));


            //操作员
            _arraylist.Add("Opcode");
            _column_list.Add("Opcode", "操作员");
            _list.Add("Opcode", new CTableColumn("Opcode", "", "VarChar", 33));


            //当前业务员
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 34));


            //转移业务员
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 35));


            //审批状态
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 36));


            //操作员
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            // OpName reuses the label 操作员 already given to Opcode, which is allowed for the same
            // reason.
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 37));


            //客户业务员
            _arraylist.Add("CurrOpcode");
            _column_list.Add("CurrOpcode", "客户业务员");
            _list.Add("CurrOpcode", new CTableColumn("CurrOpcode", "", "VarChar", 38));


            //执行状态
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 39));


            //已收金额
            _arraylist.Add("PayInMoney");
            _column_list.Add("PayInMoney", "已收金额");
            _list.Add("PayInMoney", new CTableColumn("PayInMoney", "", "Decimal", 40));


            //预收款比率
            _arraylist.Add("PayInRate");
            _column_list.Add("PayInRate", "预收款比率");
            _list.Add("PayInRate", new CTableColumn("PayInRate", "", "Decimal", 41));


            //预收款金额
            _arraylist.Add("PayInTotalMoney");
            _column_list.Add("PayInTotalMoney", "预收款金额");
            _list.Add("PayInTotalMoney", new CTableColumn("PayInTotalMoney", "", "Decimal", 42));


            //合同总金额
            _arraylist.Add("ContractMoney");
            _column_list.Add("ContractMoney", "合同总金额");
            _list.Add("ContractMoney", new CTableColumn("ContractMoney", "", "Decimal", 43));


            //状态
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 44));


            //建档时间
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "建档时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 45));


            //客户简称
            _arraylist.Add("ShortName");
            _column_list.Add("ShortName", "客户简称");
            // ShortName is the last registration, so it is the last name in _arraylist.
            _list.Add("ShortName", new CTableColumn("ShortName", "", "VarChar", 46));

		}
		#endregion

		#region 动态构造条件和显示列
		
        /// <summary>
        /// 创建实例
        /// </summary>
        public static CQueryPara_320018 Instance()
        {
            // Every call runs the private constructor, so each returned object gets new _list,
            // _column_list and _arraylist tables.
            return	new CQueryPara_320018();
        }

        
        /// <summary>
        /// 添加查询条件
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, value and operator into a where entry. The value string is stored
            // as given and later inserted verbatim between the operator text and the next "and".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark. A C# enum cast does not check that the
            // number names a defined member, so an out-of-range value passes unchanged to
            // ConvertOperationMark.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        /// <summary>
        /// 添加查询列 同时定义列标题
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // Adds a display column whose caption becomes the alias after "as": CustName with
            // caption 客户名称 yields "CustName as 客户名称" in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加查询列 列默认名称
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            // Adds a display column without an explicit caption; the alias used later is whatever
            // ShowColumName this CQueryShowPara reports.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 执行查询，方法1：全部查询(不带分页)
        /// </summary>
        /// <param name="v_sort">排序</param>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the inner Query returns. The filled
            // DataTable is a disconnected ADO.NET object, so the caller can still use it after the
            // connection is gone.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                return this.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 执行查询，方法1：全部查询(不带分页)
        /// </summary>
        /// <param name="v_sort">排序</param>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
             
            StringBuilder fldSelectSQL  =   new StringBuilder();//查询字段
            StringBuilder fldWhereSQL   =   new StringBuilder();//条件库查询字段

            // The show keys decide the select list and the where keys decide the conditions. Each
            // key is turned back into its entry with GetShowPara or GetWherePara below.
            string [] keyshow   =   _propertycollection.ShowKeys;
            string [] keywhere  =   _propertycollection.WhereKeys;
            //取数据集中的字段
            if(keyshow.Length>0)
            {
                // With show entries the statement takes the form "select col as caption, ... from
                // vo_Contract"; with none, every column of the view is selected.
                fldSelectSQL.Append("select ");
                for(int i=0;i<keyshow.Length;i++)
                {
                    CQueryShowPara showpara=_propertycollection.GetShowPara(keyshow[i]);
                    fldSelectSQL.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
                }
                // Drops the trailing comma after the last column, so "select ID as ID,CustName as
                // 客户名称," becomes "select ID as ID,CustName as 客户名称". This runs only after at least
                // one column was appended.
                fldSelectSQL.Remove(fldSelectSQL.Length-1,1);
                // with (nolock) is the SQL Server hint that reads without taking shared locks, so
                // results can include rows from uncommitted transactions.
                fldSelectSQL.Append(" from vo_Contract with (nolock) ");
            }
            else
                fldSelectSQL.Append("select * from vo_Contract with (nolock) ");


            //取查询条件
            if(keywhere.Length>0)
            {
                fldWhereSQL.Append(" where ");
                for(int i=0;i<keywhere.Length;i++)
                {
                    CQueryWherePara wherepara   =   _propertycollection.GetWherePara(keywhere[i]);
                    // Each condition becomes the name, the operator text, the value and a trailing
                    // " and ". ColumValue is inserted as-is, so strings and dates must already
                    // carry their SQL quotes.
                    fldWhereSQL.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");                    
                }
                // Removes the last four characters, "and ", and leaves one trailing space: " where
                // CustID <op> 3 and " becomes " where CustID <op> 3 ".
                fldWhereSQL.Remove(fldWhereSQL.Length -4, 4);
            }
            // OtherWhere is extra SQL text from the base class. It is joined with "and" when
            // column conditions exist and introduced with "where" when none do. Trim() is called
            // on it, so it must not be null.
            if (this.OtherWhere.Trim() != "")
            {
                if (fldWhereSQL.Length > 0)
                {
                    fldWhereSQL.Append(" and " + this.OtherWhere);
                }
                else
                {
                    fldWhereSQL.Append(" where " + this.OtherWhere);                   
                } 
            }

            // The statement is the select text, the where text, a space and v_sort, with no
            // keyword added, so v_sort must carry its own "order by" if sorting is wanted. An
            // empty v_sort leaves the statement unsorted.
            DataTable resultDataTable   =   CSqlServerDataQueryAcess.Instance().Run(fldSelectSQL.ToString()+fldWhereSQL.ToString()+" "+v_sort, v_connection);
            return resultDataTable;
        }

        /// <summary>
        /// 执行查询，方法2：分页查询，带分页参数：每页大小，当前页数，排序
        /// </summary>
        /// <param name="v_pagesize">每页大小</param>
        /// <param name="v_pageindex">当前页数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">升降序</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // The inner call assigns the count again from the paged Run.
            o_allrecord_cnt   =   0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// 执行查询，方法2：分页查询，带分页参数：每页大小，当前页数，排序
        /// </summary>
        /// <param name="v_pagesize">每页大小</param>
        /// <param name="v_pageindex">当前页数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">升降序</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <param name="v_connection">数据库连接</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count must be set first because it is passed by ref to Run below, and C#
            // requires a ref argument to be definitely assigned.
            o_allrecord_cnt = 0;
            // Appends the direction to the sort text: "CreateTime" becomes "CreateTime desc" for
            // desc and "CreateTime asc" for asc. With none, v_sort stays as passed.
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
            StringBuilder fldSelectSQL= new StringBuilder();//查询字段
            StringBuilder fldWhereSQL= new StringBuilder();//条件库查询字段

            string [] keyshow=_propertycollection.ShowKeys;
            string [] keywhere=_propertycollection.WhereKeys;
            //取数据集中的字段
            if(keyshow.Length>0)
            {                
                // Unlike the non-paged overload, only the column list is built here, without
                // select or from, because the paged Run takes the view name and the field list as
                // separate arguments.
                for(int i=0;i<keyshow.Length;i++)
                {
                    CQueryShowPara showpara =   _propertycollection.GetShowPara(keyshow[i]);
                    fldSelectSQL.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
                }
                fldSelectSQL.Remove(fldSelectSQL.Length-1,1);
            }
            else
                fldSelectSQL.Append("*");


            //取查询条件
            if(keywhere.Length>0)
            {
                // Conditions are built the same way as in the non-paged overload, but without the
                // where keyword.
                for(int i=0;i<keywhere.Length;i++)
                {
                    CQueryWherePara wherepara   =   _propertycollection.GetWherePara(keywhere[i]);
                    fldWhereSQL.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");                    
                }
                fldWhereSQL.Remove(fldWhereSQL.Length -4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (fldWhereSQL.Length > 0)
                {
                    fldWhereSQL.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no column conditions, OtherWhere is passed alone, again without a where
                    // keyword, unlike the non-paged overload.
                    fldWhereSQL.Append(this.OtherWhere);                   
                } 
            }

            // The paged Run receives the view name, where text, field list, sort text, page size,
            // page index and connection, and writes the total record count into o_allrecord_cnt
            // through ref. Page size and page index are passed on without any check here.
            DataTable resultDataTable   =   
                CSqlServerDataQueryAcess.Instance().Run("vo_Contract",fldWhereSQL.ToString(),fldSelectSQL.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
   
            return resultDataTable;
        }
		#endregion
	}
}
