/*
 * Describes the columns of the vs_Contract view to the query framework and builds SQL Server
 * queries against that view from criteria a caller registers. Static properties each hand out a
 * fresh CTableColumn for one column. The private constructor fills three lookups with the same 74
 * columns: ordered names, display captions and column descriptors. A caller gets an object from
 * Instance, registers output columns and filter conditions through the Add overloads into
 * _propertycollection, then calls Query. Query reads show and where keys from the inherited
 * ParaDescription, adds the inherited OtherWhere text, and runs the result through
 * CSqlServerDataQueryAcess, either as one statement or as a paged call that also reports a total
 * row count.
 */
using System;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
    /// <summary>
    /// Bound to the vs_Contract view. The fields set in the constructor and the ParaDescription and
    /// OtherWhere members used by Query are not declared here and so come from CQueryParaBase; the
    /// four Add and four Query members override its versions.
    /// </summary>
    public  class CQueryPara_50099:CQueryParaBase
    {
        /// <summary>
        ///  编号
        /// </summary>
        public static  CTableColumn ID
		{
			get
			{
                  // Every getter builds a new CTableColumn on each read. The four arguments are
                  // the column name, a second string that is either empty or a name starting with
                  // Dict, a type name (Int, VarChar, Char, Decimal or DateTime), and a position
                  // running from 1 for ID up to 74 for PayInStatus. The constructor repeats the
                  // same four values for the matching _list entry, so a change to a property must
                  // be mirrored there.
                  return  new CTableColumn("ID","","Int",1); 
		    }
        }
        /// <summary>
        ///  父结点
        /// </summary>
        public static  CTableColumn ParentID
		{
			get
			{
                  return  new CTableColumn("ParentID","","Int",2); 
		    }
        }
        /// <summary>
        ///  部门
        /// </summary>
        public static  CTableColumn OrganizeID
		{
			get
			{
                  // OrganizeID is the first column with a non-empty second argument. Dict-prefixed
                  // names appear only on some Int, VarChar and Char columns; none of the Decimal
                  // or DateTime columns has one.
                  return  new CTableColumn("OrganizeID","DictOrganize","Int",3); 
		    }
        }
        /// <summary>
        ///  客户ID
        /// </summary>
        public static  CTableColumn CustID
		{
			get
			{
                  return  new CTableColumn("CustID","","Int",4); 
		    }
        }
        /// <summary>
        ///  客户编码
        /// </summary>
        public static  CTableColumn CustNo
		{
			get
			{
                  return  new CTableColumn("CustNo","","VarChar",5); 
		    }
        }
        /// <summary>
        ///  客户简称
        /// </summary>
        public static  CTableColumn ShortName
		{
			get
			{
                  return  new CTableColumn("ShortName","","VarChar",6); 
		    }
        }
        /// <summary>
        ///  客户名称
        /// </summary>
        public static  CTableColumn CustName
		{
			get
			{
                  return  new CTableColumn("CustName","","VarChar",7); 
		    }
        }
        /// <summary>
        ///  联系人
        /// </summary>
        public static  CTableColumn Linker
		{
			get
			{
                  return  new CTableColumn("Linker","","VarChar",8); 
		    }
        }
        /// <summary>
        ///  联系人EMail
        /// </summary>
        public static  CTableColumn LinkEmail
		{
			get
			{
                  return  new CTableColumn("LinkEmail","","VarChar",9); 
		    }
        }
        /// <summary>
        ///  合同编号
        /// </summary>
        public static  CTableColumn ContractNo
		{
			get
			{
                  return  new CTableColumn("ContractNo","","VarChar",10); 
		    }
        }
        /// <summary>
        ///  客户合同号
        /// </summary>
        public static  CTableColumn CustContractNo
		{
			get
			{
                  return  new CTableColumn("CustContractNo","","VarChar",11); 
		    }
        }
        /// <summary>
        ///  报价单
        /// </summary>
        public static  CTableColumn QuotedID
		{
			get
			{
                  return  new CTableColumn("QuotedID","","Int",12); 
		    }
        }
        /// <summary>
        ///  报价单号
        /// </summary>
        public static  CTableColumn QuotedNo
		{
			get
			{
                  return  new CTableColumn("QuotedNo","","VarChar",13); 
		    }
        }
        /// <summary>
        ///  签约日期
        /// </summary>
        public static  CTableColumn SignDate
		{
			get
			{
                  return  new CTableColumn("SignDate","","DateTime",14); 
		    }
        }
        /// <summary>
        ///  签约地点
        /// </summary>
        public static  CTableColumn SignAddress
		{
			get
			{
                  return  new CTableColumn("SignAddress","","VarChar",15); 
		    }
        }
        /// <summary>
        ///  签约单位
        /// </summary>
        public static  CTableColumn CompanyID
		{
			get
			{
                  return  new CTableColumn("CompanyID","DictCompany","Int",16); 
		    }
        }
        /// <summary>
        ///  银行
        /// </summary>
        public static  CTableColumn BankID
		{
			get
			{
                  return  new CTableColumn("BankID","DictBankAcco","Int",17); 
		    }
        }
        /// <summary>
        ///  起运地
        /// </summary>
        public static  CTableColumn StartPlace
		{
			get
			{
                  return  new CTableColumn("StartPlace","DictStartPlace","VarChar",18); 
		    }
        }
        /// <summary>
        ///  转运地
        /// </summary>
        public static  CTableColumn TransferPlace
		{
			get
			{
                  // TransferPlace and EndPlace pass the same second argument, DictEndPlace, while
                  // StartPlace has its own DictStartPlace.
                  return  new CTableColumn("TransferPlace","DictEndPlace","VarChar",19); 
		    }
        }
        /// <summary>
        ///  目的地
        /// </summary>
        public static  CTableColumn EndPlace
		{
			get
			{
                  return  new CTableColumn("EndPlace","DictEndPlace","VarChar",20); 
		    }
        }
        /// <summary>
        ///  运抵国
        /// </summary>
        public static  CTableColumn EndCountry
		{
			get
			{
                  return  new CTableColumn("EndCountry","DictCountry","VarChar",21); 
		    }
        }
        /// <summary>
        ///  贸易方式
        /// </summary>
        public static  CTableColumn TradeMode
		{
			get
			{
                  return  new CTableColumn("TradeMode","DictTradeMode","VarChar",22); 
		    }
        }
        /// <summary>
        ///  运输方式
        /// </summary>
        public static  CTableColumn TrafficMode
		{
			get
			{
                  return  new CTableColumn("TrafficMode","DictTransMode","VarChar",23); 
		    }
        }
        /// <summary>
        ///  备货期限
        /// </summary>
        public static  CTableColumn ReadyDate
		{
			get
			{
                  return  new CTableColumn("ReadyDate","","DateTime",24); 
		    }
        }
        /// <summary>
        ///  装运期限
        /// </summary>
        public static  CTableColumn ShippingDate
		{
			get
			{
                  // ShippingDate is declared with type VarChar, not DateTime like ReadyDate just
                  // above it.
                  return  new CTableColumn("ShippingDate","","VarChar",25); 
		    }
        }
        /// <summary>
        ///  溢短装
        /// </summary>
        public static  CTableColumn OverFlowLoad
		{
			get
			{
                  return  new CTableColumn("OverFlowLoad","","Decimal",26); 
		    }
        }
        /// <summary>
        ///  分批装运
        /// </summary>
        public static  CTableColumn BatchMode
		{
			get
			{
                  return  new CTableColumn("BatchMode","DictBatchMode","VarChar",27); 
		    }
        }
        /// <summary>
        ///  转船运输
        /// </summary>
        public static  CTableColumn TransferMode
		{
			get
			{
                  return  new CTableColumn("TransferMode","DictTransshipment","VarChar",28); 
		    }
        }
        /// <summary>
        ///  货柜型号
        /// </summary>
        public static  CTableColumn BoxModelID
		{
			get
			{
                  return  new CTableColumn("BoxModelID","DictCabiNet","Int",29); 
		    }
        }
        /// <summary>
        ///  使用信保
        /// </summary>
        public static  CTableColumn bIsCreditinsur
		{
			get
			{
                  return  new CTableColumn("bIsCreditinsur","","Char",30); 
		    }
        }
        /// <summary>
        ///  来源类型
        /// </summary>
        public static  CTableColumn SourceType
		{
			get
			{
                  return  new CTableColumn("SourceType","","Int",31); 
		    }
        }
        /// <summary>
        ///  价格术语
        /// </summary>
        public static  CTableColumn PriceTermID
		{
			get
			{
                  return  new CTableColumn("PriceTermID","DictPriceTerm","Int",32); 
		    }
        }
        /// <summary>
        ///  预收款比例
        /// </summary>
        public static  CTableColumn PayInRate
		{
			get
			{
                  return  new CTableColumn("PayInRate","","Decimal",33); 
		    }
        }
        /// <summary>
        ///  受理状态
        /// </summary>
        public static  CTableColumn ApplyStatus
		{
			get
			{
                  return  new CTableColumn("ApplyStatus","DictApplyStatus","Char",34); 
		    }
        }
        /// <summary>
        ///  预收款金额
        /// </summary>
        public static  CTableColumn PayInTotalMoney
		{
			get
			{
                  return  new CTableColumn("PayInTotalMoney","","Decimal",35); 
		    }
        }
        /// <summary>
        ///  付款方式
        /// </summary>
        public static  CTableColumn PayModel
		{
			get
			{
                  return  new CTableColumn("PayModel","DictPayMode","VarChar",36); 
		    }
        }
        /// <summary>
        ///  币种
        /// </summary>
        public static  CTableColumn MoneyKindID
		{
			get
			{
                  return  new CTableColumn("MoneyKindID","DictCurrency","Int",37); 
		    }
        }
        /// <summary>
        ///  汇率
        /// </summary>
        public static  CTableColumn ExchangeRate
		{
			get
			{
                  return  new CTableColumn("ExchangeRate","","Decimal",38); 
		    }
        }
        /// <summary>
        ///  产品属性方案
        /// </summary>
        public static  CTableColumn DefaultScheme
		{
			get
			{
                  return  new CTableColumn("DefaultScheme","","VarChar",39); 
		    }
        }
        /// <summary>
        ///  建档时间
        /// </summary>
        public static  CTableColumn CreateTime
		{
			get
			{
                  return  new CTableColumn("CreateTime","","DateTime",40); 
		    }
        }
        /// <summary>
        ///  执行状态
        /// </summary>
        public static  CTableColumn ExecStatus
		{
			get
			{
                  return  new CTableColumn("ExecStatus","DictExecStatus","Char",41); 
		    }
        }
        /// <summary>
        ///  执行时间
        /// </summary>
        public static  CTableColumn ExecTime
		{
			get
			{
                  return  new CTableColumn("ExecTime","","DateTime",42); 
		    }
        }
        /// <summary>
        ///  审批流程
        /// </summary>
        public static  CTableColumn ApproveFlowID
		{
			get
			{
                  return  new CTableColumn("ApproveFlowID","","Int",43); 
		    }
        }
        /// <summary>
        ///  合同总额
        /// </summary>
        public static  CTableColumn ContractMoney
		{
			get
			{
                  return  new CTableColumn("ContractMoney","","Decimal",44); 
		    }
        }
        /// <summary>
        ///  人民币总额
        /// </summary>
        public static  CTableColumn RMBMoney
		{
			get
			{
                  return  new CTableColumn("RMBMoney","","Decimal",45); 
		    }
        }
        /// <summary>
        ///  导入类型
        /// </summary>
        public static  CTableColumn ImportType
		{
			get
			{
                  return  new CTableColumn("ImportType","","Int",46); 
		    }
        }
        /// <summary>
        ///  导入ID
        /// </summary>
        public static  CTableColumn ImportID
		{
			get
			{
                  return  new CTableColumn("ImportID","","Int",47); 
		    }
        }
        /// <summary>
        ///  委托ID
        /// </summary>
        public static  CTableColumn WTID
		{
			get
			{
                  return  new CTableColumn("WTID","","Int",48); 
		    }
        }
        /// <summary>
        ///  委托客户
        /// </summary>
        public static  CTableColumn WTCustName
		{
			get
			{
                  return  new CTableColumn("WTCustName","","VarChar",49); 
		    }
        }
        /// <summary>
        ///  调拨执行
        /// </summary>
        public static  CTableColumn TransOver
		{
			get
			{
                  return  new CTableColumn("TransOver","","Char",50); 
		    }
        }
        /// <summary>
        ///  变更次数
        /// </summary>
        public static  CTableColumn ChgNo
		{
			get
			{
                  return  new CTableColumn("ChgNo","","Int",51); 
		    }
        }
        /// <summary>
        ///  变更日期
        /// </summary>
        public static  CTableColumn ChgDate
		{
			get
			{
                  return  new CTableColumn("ChgDate","","DateTime",52); 
		    }
        }
        /// <summary>
        ///  是否变更
        /// </summary>
        public static  CTableColumn ChnMsg
		{
			get
			{
                  return  new CTableColumn("ChnMsg","","VarChar",53); 
		    }
        }
        /// <summary>
        ///  变更人
        /// </summary>
        public static  CTableColumn ChgOpName
		{
			get
			{
                  return  new CTableColumn("ChgOpName","","VarChar",54); 
		    }
        }
        /// <summary>
        ///  客户箱
        /// </summary>
        public static  CTableColumn BoxID
		{
			get
			{
                  return  new CTableColumn("BoxID","","Int",55); 
		    }
        }
        /// <summary>
        ///  操作员
        /// </summary>
        public static  CTableColumn OpCode
		{
			get
			{
                  return  new CTableColumn("OpCode","","VarChar",56); 
		    }
        }
        /// <summary>
        ///  操作员
        /// </summary>
        public static  CTableColumn OpName
		{
			get
			{
                  return  new CTableColumn("OpName","","VarChar",57); 
		    }
        }
        /// <summary>
        ///  业务员
        /// </summary>
        public static  CTableColumn CustOpCode
		{
			get
			{
                  return  new CTableColumn("CustOpCode","","VarChar",58); 
		    }
        }
        /// <summary>
        ///  客户业务员
        /// </summary>
        public static  CTableColumn CurrOpCode
		{
			get
			{
                  return  new CTableColumn("CurrOpCode","","VarChar",59); 
		    }
        }
        /// <summary>
        ///  业务员
        /// </summary>
        public static  CTableColumn CustOpName
		{
			get
			{
                  return  new CTableColumn("CustOpName","","VarChar",60); 
		    }
        }
        /// <summary>
        ///  当前业务员
        /// </summary>
        public static  CTableColumn NowCustOpCode
		{
			get
			{
                  return  new CTableColumn("NowCustOpCode","","VarChar",61); 
		    }
        }
        /// <summary>
        ///  转移业务员
        /// </summary>
        public static  CTableColumn TransOpCode
		{
			get
			{
                  return  new CTableColumn("TransOpCode","","VarChar",62); 
		    }
        }
        /// <summary>
        ///  执行人
        /// </summary>
        public static  CTableColumn ExecOpCode
		{
			get
			{
                  return  new CTableColumn("ExecOpCode","","VarChar",63); 
		    }
        }
        /// <summary>
        ///  采购执行人
        /// </summary>
        public static  CTableColumn StockOpCode
		{
			get
			{
                  return  new CTableColumn("StockOpCode","","VarChar",64); 
		    }
        }
        /// <summary>
        ///  任务执行人
        /// </summary>
        public static  CTableColumn TaskOpCode
		{
			get
			{
                  return  new CTableColumn("TaskOpCode","","VarChar",65); 
		    }
        }
        /// <summary>
        ///  审批级别
        /// </summary>
        public static  CTableColumn ApproveLevel
		{
			get
			{
                  return  new CTableColumn("ApproveLevel","","Int",66); 
		    }
        }
        /// <summary>
        ///  是否跟单
        /// </summary>
        public static  CTableColumn IsOrderPlan
		{
			get
			{
                  // IsOrderPlan and IsInquireTask share the DictBoolean argument, while the other
                  // Char flags, such as bIsCreditinsur, TransOver, FileStatus and Status, pass an
                  // empty one.
                  return  new CTableColumn("IsOrderPlan","DictBoolean","Char",67); 
		    }
        }
        /// <summary>
        ///  审批状态
        /// </summary>
        public static  CTableColumn ApproveStatus
		{
			get
			{
                  return  new CTableColumn("ApproveStatus","DictApproveStatus","Char",68); 
		    }
        }
        /// <summary>
        ///  是否竞价
        /// </summary>
        public static  CTableColumn IsInquireTask
		{
			get
			{
                  return  new CTableColumn("IsInquireTask","DictBoolean","Char",69); 
		    }
        }
        /// <summary>
        ///  备注
        /// </summary>
        public static  CTableColumn Memo
		{
			get
			{
                  return  new CTableColumn("Memo","","VarChar",70); 
		    }
        }
        /// <summary>
        ///  是否存在附件
        /// </summary>
        public static  CTableColumn FileStatus
		{
			get
			{
                  return  new CTableColumn("FileStatus","","Char",71); 
		    }
        }
        /// <summary>
        ///  颜色
        /// </summary>
        public static  CTableColumn LineColor
		{
			get
			{
                  return  new CTableColumn("LineColor","","Int",72); 
		    }
        }
        /// <summary>
        ///  状态
        /// </summary>
        public static  CTableColumn Status
		{
			get
			{
                  return  new CTableColumn("Status","","Char",73); 
		    }
        }
        /// <summary>
        ///  预收款状态
        /// </summary>
        public static  CTableColumn PayInStatus
		{
			get
			{
                  // PayInStatus closes the sequence at position 74. A new column would take 75
                  // here and needs a matching set of three entries at the end of the constructor.
                  return  new CTableColumn("PayInStatus","DictPayInStatus","Int",74); 
		    }
        }
        
		/// <summary>
		/// Private, so objects come only from Instance. It fills three structures in the same
		/// column order. _arraylist keeps the names in order. _column_list maps each name to a
		/// display caption. _list maps each name to a CTableColumn built with the same arguments as
		/// the matching static property.
		/// </summary>
		private CQueryPara_50099()
		{
			// All four Add overloads write into _propertycollection, so it must be assigned before
			// any of them runs.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			// A Hashtable keeps no key order, which is why the names are also appended to
			// _arraylist in declaration order.
			_arraylist = new System.Collections.ArrayList();
			// Both Query bodies write vs_Contract as a literal instead of reading _viewname.
			// Renaming the view therefore means editing this field and each of those literals.
			_viewname = "vs_Contract";
            _arraylist.Add("ID");
			// ID is the only entry whose caption is its own column name. The others use the same
			// text as the summary comment on the matching static property.
			_column_list.Add("ID","ID");
			// Hashtable.Add throws ArgumentException for a key that is already present. Each
			// column name must therefore appear once in both _column_list and _list, or the
			// constructor, and so Instance, will throw.
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","父结点");
			_list.Add("ParentID",new CTableColumn("ParentID","","Int",2));
			_arraylist.Add("OrganizeID");
			_column_list.Add("OrganizeID","部门");
			_list.Add("OrganizeID",new CTableColumn("OrganizeID","DictOrganize","Int",3));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",4));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编码");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",5));
			_arraylist.Add("ShortName");
			_column_list.Add("ShortName","客户简称");
			_list.Add("ShortName",new CTableColumn("ShortName","","VarChar",6));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",7));
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new CTableColumn("Linker","","VarChar",8));
			_arraylist.Add("LinkEmail");
			_column_list.Add("LinkEmail","联系人EMail");
			_list.Add("LinkEmail",new CTableColumn("LinkEmail","","VarChar",9));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",10));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",11));
			_arraylist.Add("QuotedID");
			_column_list.Add("QuotedID","报价单");
			_list.Add("QuotedID",new CTableColumn("QuotedID","","Int",12));
			_arraylist.Add("QuotedNo");
			_column_list.Add("QuotedNo","报价单号");
			_list.Add("QuotedNo",new CTableColumn("QuotedNo","","VarChar",13));
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new CTableColumn("SignDate","","DateTime",14));
			_arraylist.Add("SignAddress");
			_column_list.Add("SignAddress","签约地点");
			_list.Add("SignAddress",new CTableColumn("SignAddress","","VarChar",15));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约单位");
			_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",16));
			_arraylist.Add("BankID");
			_column_list.Add("BankID","银行");
			_list.Add("BankID",new CTableColumn("BankID","DictBankAcco","Int",17));
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",18));
			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",19));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",20));
			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry","运抵国");
			_list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",21));
			_arraylist.Add("TradeMode");
			_column_list.Add("TradeMode","贸易方式");
			_list.Add("TradeMode",new CTableColumn("TradeMode","DictTradeMode","VarChar",22));
			_arraylist.Add("TrafficMode");
			_column_list.Add("TrafficMode","运输方式");
			_list.Add("TrafficMode",new CTableColumn("TrafficMode","DictTransMode","VarChar",23));
			_arraylist.Add("ReadyDate");
			_column_list.Add("ReadyDate","备货期限");
			_list.Add("ReadyDate",new CTableColumn("ReadyDate","","DateTime",24));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","装运期限");
			_list.Add("ShippingDate",new CTableColumn("ShippingDate","","VarChar",25));
			_arraylist.Add("OverFlowLoad");
			_column_list.Add("OverFlowLoad","溢短装");
			_list.Add("OverFlowLoad",new CTableColumn("OverFlowLoad","","Decimal",26));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",27));
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",28));
			_arraylist.Add("BoxModelID");
			_column_list.Add("BoxModelID","货柜型号");
			_list.Add("BoxModelID",new CTableColumn("BoxModelID","DictCabiNet","Int",29));
			_arraylist.Add("bIsCreditinsur");
			_column_list.Add("bIsCreditinsur","使用信保");
			_list.Add("bIsCreditinsur",new CTableColumn("bIsCreditinsur","","Char",30));
			_arraylist.Add("SourceType");
			_column_list.Add("SourceType","来源类型");
			_list.Add("SourceType",new CTableColumn("SourceType","","Int",31));
			_arraylist.Add("PriceTermID");
			_column_list.Add("PriceTermID","价格术语");
			_list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",32));
			_arraylist.Add("PayInRate");
			_column_list.Add("PayInRate","预收款比例");
			_list.Add("PayInRate",new CTableColumn("PayInRate","","Decimal",33));
			_arraylist.Add("ApplyStatus");
			_column_list.Add("ApplyStatus","受理状态");
			_list.Add("ApplyStatus",new CTableColumn("ApplyStatus","DictApplyStatus","Char",34));
			_arraylist.Add("PayInTotalMoney");
			_column_list.Add("PayInTotalMoney","预收款金额");
			_list.Add("PayInTotalMoney",new CTableColumn("PayInTotalMoney","","Decimal",35));
			_arraylist.Add("PayModel");
			_column_list.Add("PayModel","付款方式");
			_list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",36));
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",37));
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",38));
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","产品属性方案");
			_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",39));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","建档时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",40));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",41));
			_arraylist.Add("ExecTime");
			_column_list.Add("ExecTime","执行时间");
			_list.Add("ExecTime",new CTableColumn("ExecTime","","DateTime",42));
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",43));
			_arraylist.Add("ContractMoney");
			_column_list.Add("ContractMoney","合同总额");
			_list.Add("ContractMoney",new CTableColumn("ContractMoney","","Decimal",44));
			_arraylist.Add("RMBMoney");
			_column_list.Add("RMBMoney","人民币总额");
			_list.Add("RMBMoney",new CTableColumn("RMBMoney","","Decimal",45));
			_arraylist.Add("ImportType");
			_column_list.Add("ImportType","导入类型");
			_list.Add("ImportType",new CTableColumn("ImportType","","Int",46));
			_arraylist.Add("ImportID");
			_column_list.Add("ImportID","导入ID");
			_list.Add("ImportID",new CTableColumn("ImportID","","Int",47));
			_arraylist.Add("WTID");
			_column_list.Add("WTID","委托ID");
			_list.Add("WTID",new CTableColumn("WTID","","Int",48));
			_arraylist.Add("WTCustName");
			_column_list.Add("WTCustName","委托客户");
			_list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",49));
			_arraylist.Add("TransOver");
			_column_list.Add("TransOver","调拨执行");
			_list.Add("TransOver",new CTableColumn("TransOver","","Char",50));
			_arraylist.Add("ChgNo");
			_column_list.Add("ChgNo","变更次数");
			_list.Add("ChgNo",new CTableColumn("ChgNo","","Int",51));
			_arraylist.Add("ChgDate");
			_column_list.Add("ChgDate","变更日期");
			_list.Add("ChgDate",new CTableColumn("ChgDate","","DateTime",52));
			_arraylist.Add("ChnMsg");
			_column_list.Add("ChnMsg","是否变更");
			_list.Add("ChnMsg",new CTableColumn("ChnMsg","","VarChar",53));
			_arraylist.Add("ChgOpName");
			_column_list.Add("ChgOpName","变更人");
			_list.Add("ChgOpName",new CTableColumn("ChgOpName","","VarChar",54));
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","客户箱");
			_list.Add("BoxID",new CTableColumn("BoxID","","Int",55));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",56));
			_arraylist.Add("OpName");
			// OpCode and OpName share the caption 操作员, and CustOpCode and CustOpName share 业务员.
			// _column_list is keyed by column name, so repeated captions cause no collision.
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",57));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",58));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",59));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",60));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",61));
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",62));
			_arraylist.Add("ExecOpCode");
			_column_list.Add("ExecOpCode","执行人");
			_list.Add("ExecOpCode",new CTableColumn("ExecOpCode","","VarChar",63));
			_arraylist.Add("StockOpCode");
			_column_list.Add("StockOpCode","采购执行人");
			_list.Add("StockOpCode",new CTableColumn("StockOpCode","","VarChar",64));
			_arraylist.Add("TaskOpCode");
			_column_list.Add("TaskOpCode","任务执行人");
			_list.Add("TaskOpCode",new CTableColumn("TaskOpCode","","VarChar",65));
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",66));
			_arraylist.Add("IsOrderPlan");
			_column_list.Add("IsOrderPlan","是否跟单");
			_list.Add("IsOrderPlan",new CTableColumn("IsOrderPlan","DictBoolean","Char",67));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",68));
			_arraylist.Add("IsInquireTask");
			_column_list.Add("IsInquireTask","是否竞价");
			_list.Add("IsInquireTask",new CTableColumn("IsInquireTask","DictBoolean","Char",69));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",70));
			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus","是否存在附件");
			_list.Add("FileStatus",new CTableColumn("FileStatus","","Char",71));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",72));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",73));
			_arraylist.Add("PayInStatus");
			_column_list.Add("PayInStatus","预收款状态");
			// Last of the 74 column triples. The constructor ends with all three structures
			// holding the same names in the same order.
			_list.Add("PayInStatus",new CTableColumn("PayInStatus","DictPayInStatus","Int",74));
            
		}

		/// <summary>
		/// Returns a new object on every call rather than a cached one, so the full constructor
		/// with its 74 column triples runs each time.
		/// </summary>
		public static CQueryPara_50099 Instance()
		{
			return new CQueryPara_50099();
		}

        /// <summary>
        /// Registers a filter condition by wrapping the column, value text and comparison in a
        /// CQueryWherePara stored in _propertycollection. Query pastes each where entry's
        /// ColumValue into the SQL exactly as given, so a string value must already carry its SQL
        /// quotes, e.g. the value text 'C001' including the single quotes for CustNo.
        /// </summary>
        public override void Add(CTableColumn v_columnname,
           string v_columnvalue,
           OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,
                                           v_columnvalue,
                                            v_operation));
        }

        /// <summary>
        /// Same as the overload above, but the comparison arrives as an Int32 and is cast to
        /// OperationMark. C# does not check such casts, so a number outside the enum's defined
        /// values is stored as it is.
        /// </summary>
        public override void Add(CTableColumn v_columnname,
            string v_columnvalue,
            Int32 v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,
                                            v_columnvalue,
                                             (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers an output column with a caption. Query writes it as the column name, then as,
        /// then the caption, so the caption goes into the SQL unquoted and must be usable as a
        /// column alias.
        /// </summary>
        public  override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers an output column without a caption. Whatever CQueryShowPara.Instance sets as
        /// ShowColumName is what Query writes after as.
        /// </summary>
        public  override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Builds a connection from CEnvironment's current connection string and hands it to the
        /// two-argument Query. The using block disposes the connection once the table has been
        /// returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using(SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,l_connection);
            }
        }

        /// <summary>
        /// Builds one statement: the select list from vs_Contract with (nolock), then the where
        /// clause, then v_sort, and runs it on the given connection. v_sort is appended after a
        /// single space with no keyword added, so it must carry its own, e.g. order by SignDate
        /// desc. An empty v_sort just leaves a trailing space.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder l_sql = new StringBuilder();
            StringBuilder l_wheretab = new StringBuilder();
            // ShowKeys decides the select list and WhereKeys the structured conditions. An empty
            // array on either side takes the fallback branch below.
            String[] l_showkey_array = ParaDescription.ShowKeys;
            String[] l_wherekey_array = ParaDescription.WhereKeys;


            // Example: show entries CustNo with caption No and CustName with caption Name give
            // select CustNo as No,CustName as Name, in the order of ShowKeys.
            if (l_showkey_array.Length > 0)
            {
                l_sql.Append("select ");
                for (int l_showcolumn_index_int = 0; l_showcolumn_index_int < l_showkey_array.Length; l_showcolumn_index_int++)
                {
                    CQueryShowPara l_showcolumn = ParaDescription.GetShowPara(l_showkey_array[l_showcolumn_index_int]);
                    l_sql.Append(l_showcolumn.ColumName.Name + " as " + l_showcolumn.ShowColumName + ",");

                }
                // Drops the comma written after the last column. This branch runs only when at
                // least one key exists, so there is always a comma to remove.
                l_sql.Remove(l_sql.Length - 1, 1);
                l_sql.Append(" from vs_Contract with (nolock) ");
            }
            else
            {
                // With no show keys, every column of the view is returned.
                l_sql.Append("select * from vs_Contract with (nolock) ");
            }

            // The conditions go into a separate builder so that its length can show, further down,
            // whether OtherWhere needs and or where in front of it.
            if (l_wherekey_array.Length > 0)
            {
                l_wheretab.Append(" where ");
                for (int l_wherecolumn_index_int = 0; l_wherecolumn_index_int < l_wherekey_array.Length; l_wherecolumn_index_int++)
                {
                    CQueryWherePara l_showcolumn = ParaDescription.GetWherePara(l_wherekey_array[l_wherecolumn_index_int]);
                    // Each condition is the column name, the operator text from
                    // ConvertOperationMark and the raw ColumValue, followed by and with a space on
                    // each side.
                    l_wheretab.Append(l_showcolumn.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_showcolumn.Operation) + " " + l_showcolumn.ColumValue + " and ");

                }
                // Removes the last four characters of the trailing and: the word and its following
                // space. For conditions A op1 1 and B op2 2, the text ends as where A op1 1 and B
                // op2 2 with one trailing space.
                l_wheretab.Remove(l_wheretab.Length - 4, 4);

            }

            // OtherWhere is extra free SQL. It is joined with and when structured conditions
            // exist; otherwise it opens the where clause itself. A value of only whitespace counts
            // as empty because of Trim.
            if (OtherWhere.Trim() != "")
            {
                if (l_wheretab.Length > 0)
                {
                    l_wheretab.Append(" and "+OtherWhere);
                }
                else
                {
                    l_wheretab.Append(" where "+OtherWhere);
                }
            }
                       
            // The select and where pieces are joined with no separator. This works because the
            // from clause always ends in a space and any where text starts with one.
            DataTable l_result = CSqlServerDataQueryAcess.Instance().Run(l_sql.ToString()+l_wheretab.ToString()+" "+v_sort, v_connection);
            return l_result;
        }

        /// <summary>
        /// Paged form that creates its own connection from CEnvironment's current connection string
        /// and disposes it when the inner overload returns. o_allrecord_cnt is set to 0 first and
        /// then assigned by the inner call.
        /// </summary>
        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, string v_sort,
                               OrderDirection v_orderdirection, out  Int32 o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using(SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,
                             v_pageindex,
                             v_sort,
                             v_orderdirection,
                             out o_allrecord_cnt,l_connection);
            }
        }

        /// <summary>
        /// Prepares separate pieces for the paged Run call instead of one statement: a select list,
        /// a condition body without the where keyword, and a sort expression. v_pagesize,
        /// v_pageindex and the connection go to Run, and o_allrecord_cnt is passed by ref. Because
        /// o_allrecord_cnt starts at 0, the caller reads 0 if Run leaves it unchanged.
        /// </summary>
        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, string v_sort,
                               OrderDirection v_orderdirection, out  Int32 o_allrecord_cnt,
                               SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction word is appended to v_sort unless the direction is none. For example,
            // SignDate with OrderDirection.desc becomes SignDate desc, and any direction other
            // than none and desc appends asc.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort += " desc";
                else
                    v_sort += " asc";
            }
           
            StringBuilder l_showsql = new StringBuilder();

            StringBuilder l_wheresql = new StringBuilder();

            String[] l_showkey_array = ParaDescription.ShowKeys;
            String[] l_wherekey_array = ParaDescription.WhereKeys;


            // Builds the same column list as the one-statement Query, but without the select and
            // from words, because Run receives the list on its own.
            if (l_showkey_array.Length > 0)
            {
                for (int l_showcolumn_index_int = 0; l_showcolumn_index_int < l_showkey_array.Length; l_showcolumn_index_int++)
                {
                    CQueryShowPara l_showcolumn = ParaDescription.GetShowPara(l_showkey_array[l_showcolumn_index_int]);
                    l_showsql.Append(l_showcolumn.ColumName.Name + " as " + l_showcolumn.ShowColumName + ",");

                }
                l_showsql.Remove(l_showsql.Length - 1, 1);
            }
            else
            {
                // With no show keys, the list passed to Run is just *.
                l_showsql.Append("*");
            }

            // Conditions are joined as in the one-statement Query, but without a leading where,
            // because Run receives only the condition body.
            if (l_wherekey_array.Length > 0)
            {
                for (int l_wherecolumn_index_int = 0; l_wherecolumn_index_int < l_wherekey_array.Length; l_wherecolumn_index_int++)
                {
                    CQueryWherePara l_showcolumn = ParaDescription.GetWherePara(l_wherekey_array[l_wherecolumn_index_int]);
                    l_wheresql.Append(l_showcolumn.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_showcolumn.Operation) + " " + l_showcolumn.ColumValue + " and ");

                }
                // As above, this leaves one trailing space after the last value.
                l_wheresql.Remove(l_wheresql.Length - 4, 4);

            }
            
            // When only OtherWhere is present, it becomes the whole condition body with no where
            // prefix, in the same form as the structured conditions. When there are neither, an
            // empty string is passed.
            if (OtherWhere.Trim()!="")
            {
                if (l_wheresql.Length>0)
                {
                    l_wheresql.Append(" and "+OtherWhere);
                }
                else
                {
                    l_wheresql.Append(OtherWhere);
                }
            }

            // The view name goes in as a literal first argument. o_allrecord_cnt is passed by ref
            // so Run can write the total row count back through it to both paged Query overloads.
            DataTable l_result = CSqlServerDataQueryAcess.Instance().Run(
                                                "vs_Contract",
                                                l_wheresql.ToString(),
                                                 l_showsql.ToString(),
                                                  v_sort,
                                                  v_pagesize,
                                                  v_pageindex,
                                                  v_connection, ref o_allrecord_cnt);
            return l_result;
        }

       
    }
}
