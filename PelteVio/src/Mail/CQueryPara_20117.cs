/*
 * Builds and runs SELECT queries against the vs_Contract view from a fixed catalogue of 74
 * columns. Each column is exposed as a static CTableColumn property and is also registered by the
 * private constructor in three collections: name order, caption and column descriptor. A caller
 * gets an object from Instance(), adds show parameters (columns to return) and where parameters
 * (filters) through the Add overloads, then calls one of the Query overloads. The unpaged Query
 * assembles one complete SQL string and runs it. The paged Query builds the column list, filter
 * and sort as separate strings and hands them to a paged Run together with the page size and
 * index. The overloads without a connection open one from CEnvironment's current connection string
 * and delegate to the overload that takes a connection.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Mail{
/// <summary>
/// Column catalogue and query builder for vs_Contract, built on CQueryParaBase, which supplies
/// ParaDescription and OtherWhere to the Query methods.
/// </summary>
public class CQueryPara_20117:CQueryParaBase
{
/// <summary>
/// Each static property builds a new CTableColumn on every read, from the column name, a second
/// string that is empty for most columns, the SQL type name and an ordinal. The ordinals run 1 to
/// 74 in the same order the constructor registers the columns. Callers pass these properties to
/// Add.
/// </summary>
public static CTableColumn ID{
get{return new CTableColumn("ID","","Int",1);}
}
public static CTableColumn ParentID{
get{return new CTableColumn("ParentID","","Int",2);}
}
public static CTableColumn OrganizeID{
// OrganizeID is the first column whose second argument is not empty. That argument is passed to
// CTableColumn unchanged.
get{return new CTableColumn("OrganizeID","DictOrganize","Int",3);}
}
public static CTableColumn CustID{
get{return new CTableColumn("CustID","","Int",4);}
}
public static CTableColumn CustNo{
get{return new CTableColumn("CustNo","","VarChar",5);}
}
public static CTableColumn ShortName{
get{return new CTableColumn("ShortName","","VarChar",6);}
}
public static CTableColumn CustName{
get{return new CTableColumn("CustName","","VarChar",7);}
}
public static CTableColumn Linker{
get{return new CTableColumn("Linker","","VarChar",8);}
}
public static CTableColumn LinkEmail{
get{return new CTableColumn("LinkEmail","","VarChar",9);}
}
public static CTableColumn ContractNo{
get{return new CTableColumn("ContractNo","","VarChar",10);}
}
public static CTableColumn CustContractNo{
get{return new CTableColumn("CustContractNo","","VarChar",11);}
}
public static CTableColumn QuotedID{
get{return new CTableColumn("QuotedID","","Int",12);}
}
public static CTableColumn QuotedNo{
get{return new CTableColumn("QuotedNo","","VarChar",13);}
}
public static CTableColumn SignDate{
get{return new CTableColumn("SignDate","","DateTime",14);}
}
public static CTableColumn SignAddress{
get{return new CTableColumn("SignAddress","","VarChar",15);}
}
public static CTableColumn CompanyID{
get{return new CTableColumn("CompanyID","DictCompany","Int",16);}
}
public static CTableColumn BankID{
get{return new CTableColumn("BankID","DictBankAcco","Int",17);}
}
public static CTableColumn StartPlace{
get{return new CTableColumn("StartPlace","DictStartPlace","VarChar",18);}
}
public static CTableColumn TransferPlace{
get{return new CTableColumn("TransferPlace","DictEndPlace","VarChar",19);}
}
public static CTableColumn EndPlace{
get{return new CTableColumn("EndPlace","DictEndPlace","VarChar",20);}
}
public static CTableColumn EndCountry{
get{return new CTableColumn("EndCountry","DictCountry","VarChar",21);}
}
public static CTableColumn TradeMode{
get{return new CTableColumn("TradeMode","DictTradeMode","VarChar",22);}
}
public static CTableColumn TrafficMode{
get{return new CTableColumn("TrafficMode","DictTransMode","VarChar",23);}
}
public static CTableColumn ReadyDate{
get{return new CTableColumn("ReadyDate","","DateTime",24);}
}
public static CTableColumn ShippingDate{
// ShippingDate is typed VarChar here and in the constructor, unlike ReadyDate just above, which is
// DateTime. Any change to its type has to be made in both places.
get{return new CTableColumn("ShippingDate","","VarChar",25);}
}
public static CTableColumn OverFlowLoad{
get{return new CTableColumn("OverFlowLoad","","Decimal",26);}
}
public static CTableColumn BatchMode{
get{return new CTableColumn("BatchMode","DictBatchMode","VarChar",27);}
}
public static CTableColumn TransferMode{
get{return new CTableColumn("TransferMode","DictTransshipment","VarChar",28);}
}
public static CTableColumn BoxModelID{
get{return new CTableColumn("BoxModelID","DictCabiNet","Int",29);}
}
/// <summary>
/// The lower-case prefix has to stay as written, because the Name of a column goes into the SQL
/// text verbatim and must match the view's column name.
/// </summary>
public static CTableColumn bIsCreditinsur{
get{return new CTableColumn("bIsCreditinsur","","Char",30);}
}
public static CTableColumn SourceType{
get{return new CTableColumn("SourceType","","Int",31);}
}
public static CTableColumn PriceTermID{
get{return new CTableColumn("PriceTermID","DictPriceTerm","Int",32);}
}
public static CTableColumn PayInRate{
get{return new CTableColumn("PayInRate","","Decimal",33);}
}
public static CTableColumn ApplyStatus{
get{return new CTableColumn("ApplyStatus","DictApplyStatus","Char",34);}
}
public static CTableColumn PayInTotalMoney{
get{return new CTableColumn("PayInTotalMoney","","Decimal",35);}
}
public static CTableColumn PayModel{
get{return new CTableColumn("PayModel","DictPayMode","VarChar",36);}
}
public static CTableColumn MoneyKindID{
get{return new CTableColumn("MoneyKindID","DictCurrency","Int",37);}
}
public static CTableColumn ExchangeRate{
get{return new CTableColumn("ExchangeRate","","Decimal",38);}
}
public static CTableColumn DefaultScheme{
get{return new CTableColumn("DefaultScheme","","VarChar",39);}
}
public static CTableColumn CreateTime{
get{return new CTableColumn("CreateTime","","DateTime",40);}
}
public static CTableColumn ExecStatus{
get{return new CTableColumn("ExecStatus","DictExecStatus","Char",41);}
}
public static CTableColumn ExecTime{
get{return new CTableColumn("ExecTime","","DateTime",42);}
}
public static CTableColumn ApproveFlowID{
get{return new CTableColumn("ApproveFlowID","","Int",43);}
}
public static CTableColumn ContractMoney{
get{return new CTableColumn("ContractMoney","","Decimal",44);}
}
public static CTableColumn RMBMoney{
get{return new CTableColumn("RMBMoney","","Decimal",45);}
}
public static CTableColumn ImportType{
get{return new CTableColumn("ImportType","","Int",46);}
}
public static CTableColumn ImportID{
get{return new CTableColumn("ImportID","","Int",47);}
}
public static CTableColumn WTID{
get{return new CTableColumn("WTID","","Int",48);}
}
public static CTableColumn WTCustName{
get{return new CTableColumn("WTCustName","","VarChar",49);}
}
public static CTableColumn TransOver{
get{return new CTableColumn("TransOver","","Char",50);}
}
public static CTableColumn ChgNo{
get{return new CTableColumn("ChgNo","","Int",51);}
}
public static CTableColumn ChgDate{
get{return new CTableColumn("ChgDate","","DateTime",52);}
}
public static CTableColumn ChnMsg{
get{return new CTableColumn("ChnMsg","","VarChar",53);}
}
public static CTableColumn ChgOpName{
get{return new CTableColumn("ChgOpName","","VarChar",54);}
}
public static CTableColumn BoxID{
get{return new CTableColumn("BoxID","","Int",55);}
}
public static CTableColumn OpCode{
get{return new CTableColumn("OpCode","","VarChar",56);}
}
public static CTableColumn OpName{
get{return new CTableColumn("OpName","","VarChar",57);}
}
public static CTableColumn CustOpCode{
get{return new CTableColumn("CustOpCode","","VarChar",58);}
}
public static CTableColumn CurrOpCode{
get{return new CTableColumn("CurrOpCode","","VarChar",59);}
}
public static CTableColumn CustOpName{
get{return new CTableColumn("CustOpName","","VarChar",60);}
}
public static CTableColumn NowCustOpCode{
get{return new CTableColumn("NowCustOpCode","","VarChar",61);}
}
public static CTableColumn TransOpCode{
get{return new CTableColumn("TransOpCode","","VarChar",62);}
}
public static CTableColumn ExecOpCode{
get{return new CTableColumn("ExecOpCode","","VarChar",63);}
}
public static CTableColumn StockOpCode{
get{return new CTableColumn("StockOpCode","","VarChar",64);}
}
public static CTableColumn TaskOpCode{
get{return new CTableColumn("TaskOpCode","","VarChar",65);}
}
public static CTableColumn ApproveLevel{
get{return new CTableColumn("ApproveLevel","","Int",66);}
}
public static CTableColumn IsOrderPlan{
get{return new CTableColumn("IsOrderPlan","DictBoolean","Char",67);}
}
public static CTableColumn ApproveStatus{
get{return new CTableColumn("ApproveStatus","DictApproveStatus","Char",68);}
}
public static CTableColumn IsInquireTask{
get{return new CTableColumn("IsInquireTask","DictBoolean","Char",69);}
}
public static CTableColumn Memo{
get{return new CTableColumn("Memo","","VarChar",70);}
}
public static CTableColumn FileStatus{
get{return new CTableColumn("FileStatus","","Char",71);}
}
public static CTableColumn LineColor{
get{return new CTableColumn("LineColor","","Int",72);}
}
public static CTableColumn Status{
get{return new CTableColumn("Status","","Char",73);}
}
/// <summary>
/// PayInStatus is the last column, with ordinal 74, which matches the final registration in the
/// constructor.
/// </summary>
public static CTableColumn PayInStatus{
get{return new CTableColumn("PayInStatus","DictPayInStatus","Int",74);}
}
/// <summary>
/// Private, so objects come only from Instance(). The constructor registers every column in a fixed
/// order.
/// </summary>
private CQueryPara_20117()
		{
			// Receives the show and where parameters that the Add overloads create later.
			this._propertycollection = CQueryParaCollection.Instance();
			// _list maps a column name to its CTableColumn, and _column_list maps the same name to
			// its display caption. Both are Hashtables, so neither keeps the columns in order.
			this._list = new Hashtable();
            this._column_list = new Hashtable();
			// _arraylist is the only collection that keeps the registration order, so any listing
			// of the columns in catalogue order depends on it.
			this._arraylist = new ArrayList();
			// The Query methods write the view name "vs_Contract" into their SQL directly instead
			// of reading this field. Renaming the view therefore means changing this line and both
			// Query bodies.
			this._viewname="vs_Contract";
			// Each column is registered by three Adds with the same key. Hashtable.Add throws
			// ArgumentException on a duplicate key, so repeating a column name here would make
			// construction fail.
			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			// This CTableColumn is built separately from the static ID property. Its arguments
			// must stay identical to the property's, and the same holds for every column below.
			this._list.Add("ID",new CTableColumn("ID","","Int",1));
			this._arraylist.Add("ParentID");
			this._column_list.Add("ParentID","父结点");
			this._list.Add("ParentID",new CTableColumn("ParentID","","Int",2));
			this._arraylist.Add("OrganizeID");
			this._column_list.Add("OrganizeID","部门");
			this._list.Add("OrganizeID",new CTableColumn("OrganizeID","DictOrganize","Int",3));
			this._arraylist.Add("CustID");
			this._column_list.Add("CustID","客户ID");
			this._list.Add("CustID",new CTableColumn("CustID","","Int",4));
			this._arraylist.Add("CustNo");
			this._column_list.Add("CustNo","客户编码");
			this._list.Add("CustNo",new CTableColumn("CustNo","","VarChar",5));
			this._arraylist.Add("ShortName");
			this._column_list.Add("ShortName","客户简称");
			this._list.Add("ShortName",new CTableColumn("ShortName","","VarChar",6));
			this._arraylist.Add("CustName");
			this._column_list.Add("CustName","客户名称");
			this._list.Add("CustName",new CTableColumn("CustName","","VarChar",7));
			this._arraylist.Add("Linker");
			this._column_list.Add("Linker","联系人");
			this._list.Add("Linker",new CTableColumn("Linker","","VarChar",8));
			this._arraylist.Add("LinkEmail");
			this._column_list.Add("LinkEmail","联系人EMail");
			this._list.Add("LinkEmail",new CTableColumn("LinkEmail","","VarChar",9));
			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","合同编号");
			this._list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",10));
			this._arraylist.Add("CustContractNo");
			this._column_list.Add("CustContractNo","客户合同号");
			this._list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",11));
			this._arraylist.Add("QuotedID");
			this._column_list.Add("QuotedID","报价单");
			this._list.Add("QuotedID",new CTableColumn("QuotedID","","Int",12));
			this._arraylist.Add("QuotedNo");
			this._column_list.Add("QuotedNo","报价单号");
			this._list.Add("QuotedNo",new CTableColumn("QuotedNo","","VarChar",13));
			this._arraylist.Add("SignDate");
			this._column_list.Add("SignDate","签约日期");
			this._list.Add("SignDate",new CTableColumn("SignDate","","DateTime",14));
			this._arraylist.Add("SignAddress");
			this._column_list.Add("SignAddress","签约地点");
			this._list.Add("SignAddress",new CTableColumn("SignAddress","","VarChar",15));
			this._arraylist.Add("CompanyID");
			this._column_list.Add("CompanyID","签约单位");
			this._list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",16));
			this._arraylist.Add("BankID");
			this._column_list.Add("BankID","银行");
			this._list.Add("BankID",new CTableColumn("BankID","DictBankAcco","Int",17));
			this._arraylist.Add("StartPlace");
			this._column_list.Add("StartPlace","起运地");
			this._list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",18));
			this._arraylist.Add("TransferPlace");
			this._column_list.Add("TransferPlace","转运地");
			this._list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",19));
			this._arraylist.Add("EndPlace");
			this._column_list.Add("EndPlace","目的地");
			this._list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",20));
			this._arraylist.Add("EndCountry");
			this._column_list.Add("EndCountry","运抵国");
			this._list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",21));
			this._arraylist.Add("TradeMode");
			this._column_list.Add("TradeMode","贸易方式");
			this._list.Add("TradeMode",new CTableColumn("TradeMode","DictTradeMode","VarChar",22));
			this._arraylist.Add("TrafficMode");
			this._column_list.Add("TrafficMode","运输方式");
			this._list.Add("TrafficMode",new CTableColumn("TrafficMode","DictTransMode","VarChar",23));
			this._arraylist.Add("ReadyDate");
			this._column_list.Add("ReadyDate","备货期限");
			this._list.Add("ReadyDate",new CTableColumn("ReadyDate","","DateTime",24));
			this._arraylist.Add("ShippingDate");
			this._column_list.Add("ShippingDate","装运期限");
			this._list.Add("ShippingDate",new CTableColumn("ShippingDate","","VarChar",25));
			this._arraylist.Add("OverFlowLoad");
			this._column_list.Add("OverFlowLoad","溢短装");
			this._list.Add("OverFlowLoad",new CTableColumn("OverFlowLoad","","Decimal",26));
			this._arraylist.Add("BatchMode");
			this._column_list.Add("BatchMode","分批装运");
			this._list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",27));
			this._arraylist.Add("TransferMode");
			this._column_list.Add("TransferMode","转船运输");
			this._list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",28));
			this._arraylist.Add("BoxModelID");
			this._column_list.Add("BoxModelID","货柜型号");
			this._list.Add("BoxModelID",new CTableColumn("BoxModelID","DictCabiNet","Int",29));
			this._arraylist.Add("bIsCreditinsur");
			this._column_list.Add("bIsCreditinsur","使用信保");
			this._list.Add("bIsCreditinsur",new CTableColumn("bIsCreditinsur","","Char",30));
			this._arraylist.Add("SourceType");
			this._column_list.Add("SourceType","来源类型");
			this._list.Add("SourceType",new CTableColumn("SourceType","","Int",31));
			this._arraylist.Add("PriceTermID");
			this._column_list.Add("PriceTermID","价格术语");
			this._list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",32));
			this._arraylist.Add("PayInRate");
			this._column_list.Add("PayInRate","预收款比例");
			this._list.Add("PayInRate",new CTableColumn("PayInRate","","Decimal",33));
			this._arraylist.Add("ApplyStatus");
			this._column_list.Add("ApplyStatus","受理状态");
			this._list.Add("ApplyStatus",new CTableColumn("ApplyStatus","DictApplyStatus","Char",34));
			this._arraylist.Add("PayInTotalMoney");
			this._column_list.Add("PayInTotalMoney","预收款金额");
			this._list.Add("PayInTotalMoney",new CTableColumn("PayInTotalMoney","","Decimal",35));
			this._arraylist.Add("PayModel");
			this._column_list.Add("PayModel","付款方式");
			this._list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",36));
			this._arraylist.Add("MoneyKindID");
			this._column_list.Add("MoneyKindID","币种");
			this._list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",37));
			this._arraylist.Add("ExchangeRate");
			this._column_list.Add("ExchangeRate","汇率");
			this._list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",38));
			this._arraylist.Add("DefaultScheme");
			this._column_list.Add("DefaultScheme","产品属性方案");
			this._list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",39));
			this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","建档时间");
			this._list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",40));
			this._arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus","执行状态");
			this._list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",41));
			this._arraylist.Add("ExecTime");
			this._column_list.Add("ExecTime","执行时间");
			this._list.Add("ExecTime",new CTableColumn("ExecTime","","DateTime",42));
			this._arraylist.Add("ApproveFlowID");
			this._column_list.Add("ApproveFlowID","审批流程");
			this._list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",43));
			this._arraylist.Add("ContractMoney");
			this._column_list.Add("ContractMoney","合同总额");
			this._list.Add("ContractMoney",new CTableColumn("ContractMoney","","Decimal",44));
			this._arraylist.Add("RMBMoney");
			this._column_list.Add("RMBMoney","人民币总额");
			this._list.Add("RMBMoney",new CTableColumn("RMBMoney","","Decimal",45));
			this._arraylist.Add("ImportType");
			this._column_list.Add("ImportType","导入类型");
			this._list.Add("ImportType",new CTableColumn("ImportType","","Int",46));
			this._arraylist.Add("ImportID");
			this._column_list.Add("ImportID","导入ID");
			this._list.Add("ImportID",new CTableColumn("ImportID","","Int",47));
			this._arraylist.Add("WTID");
			this._column_list.Add("WTID","委托ID");
			this._list.Add("WTID",new CTableColumn("WTID","","Int",48));
			this._arraylist.Add("WTCustName");
			this._column_list.Add("WTCustName","委托客户");
			this._list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",49));
			this._arraylist.Add("TransOver");
			this._column_list.Add("TransOver","调拨执行");
			this._list.Add("TransOver",new CTableColumn("TransOver","","Char",50));
			this._arraylist.Add("ChgNo");
			this._column_list.Add("ChgNo","变更次数");
			this._list.Add("ChgNo",new CTableColumn("ChgNo","","Int",51));
			this._arraylist.Add("ChgDate");
			this._column_list.Add("ChgDate","变更日期");
			this._list.Add("ChgDate",new CTableColumn("ChgDate","","DateTime",52));
			this._arraylist.Add("ChnMsg");
			this._column_list.Add("ChnMsg","是否变更");
			this._list.Add("ChnMsg",new CTableColumn("ChnMsg","","VarChar",53));
			this._arraylist.Add("ChgOpName");
			this._column_list.Add("ChgOpName","变更人");
			this._list.Add("ChgOpName",new CTableColumn("ChgOpName","","VarChar",54));
			this._arraylist.Add("BoxID");
			this._column_list.Add("BoxID","客户箱");
			this._list.Add("BoxID",new CTableColumn("BoxID","","Int",55));
			this._arraylist.Add("OpCode");
			// OpCode and OpName get the same caption, as do CustOpCode and CustOpName.
			// _column_list is keyed by column name, so repeated captions do not collide.
			this._column_list.Add("OpCode","操作员");
			this._list.Add("OpCode",new CTableColumn("OpCode","","VarChar",56));
			this._arraylist.Add("OpName");
			this._column_list.Add("OpName","操作员");
			this._list.Add("OpName",new CTableColumn("OpName","","VarChar",57));
			this._arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode","业务员");
			this._list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",58));
			this._arraylist.Add("CurrOpCode");
			this._column_list.Add("CurrOpCode","客户业务员");
			this._list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",59));
			this._arraylist.Add("CustOpName");
			this._column_list.Add("CustOpName","业务员");
			this._list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",60));
			this._arraylist.Add("NowCustOpCode");
			this._column_list.Add("NowCustOpCode","当前业务员");
			this._list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",61));
			this._arraylist.Add("TransOpCode");
			this._column_list.Add("TransOpCode","转移业务员");
			this._list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",62));
			this._arraylist.Add("ExecOpCode");
			this._column_list.Add("ExecOpCode","执行人");
			this._list.Add("ExecOpCode",new CTableColumn("ExecOpCode","","VarChar",63));
			this._arraylist.Add("StockOpCode");
			this._column_list.Add("StockOpCode","采购执行人");
			this._list.Add("StockOpCode",new CTableColumn("StockOpCode","","VarChar",64));
			this._arraylist.Add("TaskOpCode");
			this._column_list.Add("TaskOpCode","任务执行人");
			this._list.Add("TaskOpCode",new CTableColumn("TaskOpCode","","VarChar",65));
			this._arraylist.Add("ApproveLevel");
			this._column_list.Add("ApproveLevel","审批级别");
			this._list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",66));
			this._arraylist.Add("IsOrderPlan");
			this._column_list.Add("IsOrderPlan","是否跟单");
			this._list.Add("IsOrderPlan",new CTableColumn("IsOrderPlan","DictBoolean","Char",67));
			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",68));
			this._arraylist.Add("IsInquireTask");
			this._column_list.Add("IsInquireTask","是否竞价");
			this._list.Add("IsInquireTask",new CTableColumn("IsInquireTask","DictBoolean","Char",69));
			this._arraylist.Add("Memo");
			this._column_list.Add("Memo","备注");
			this._list.Add("Memo",new CTableColumn("Memo","","VarChar",70));
			this._arraylist.Add("FileStatus");
			this._column_list.Add("FileStatus","是否存在附件");
			this._list.Add("FileStatus",new CTableColumn("FileStatus","","Char",71));
			this._arraylist.Add("LineColor");
			this._column_list.Add("LineColor","颜色");
			this._list.Add("LineColor",new CTableColumn("LineColor","","Int",72));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status","","Char",73));
			// Last registration. After it, each of the three collections holds 74 entries, one per
			// static property.
			this._arraylist.Add("PayInStatus");
			this._column_list.Add("PayInStatus","预收款状态");
			this._list.Add("PayInStatus",new CTableColumn("PayInStatus","DictPayInStatus","Int",74));
}

/// <summary>
/// Runs the private constructor on every call and returns a new object, so the three collections it
/// builds are never shared between callers. Whether _propertycollection is shared depends on
/// CQueryParaCollection.Instance.
/// </summary>
public static CQueryPara_20117 Instance()
{
   return new CQueryPara_20117();
}

/// <summary>
/// Adds a filter. The column, value and operator become a CQueryWherePara, and each of these turns
/// into one "Name op Value" term joined with "and" at query time.
/// </summary>
public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
{
    this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
}
/// <summary>
/// Same as the OperationMark overload, but the int is cast to OperationMark without a range check,
/// so a number with no named member passes through as is.
/// </summary>
public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
{
    this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
}
/// <summary>
/// Adds a column to return under an alias. The Query methods write it as "Name as Alias", so the
/// alias must be a valid SQL identifier.
/// </summary>
public override void Add(CTableColumn v_columnname,string v_showcolumname)
{
    this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
}
/// <summary>
/// Adds a column to return without an explicit alias. The alias that ShowColumName then yields
/// comes from CQueryShowPara.Instance.
/// </summary>
public override void Add(CTableColumn v_columnname)
{
    this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
}
/// <summary>
/// Opens a connection from the current environment's connection string. The using block disposes it
/// after the inner Query has returned the DataTable.
/// </summary>
public override DataTable Query(string v_sort){
  using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)){
     return Query(v_sort,v_connection);
  }
}
/// <summary>
/// Assembles the full statement as select text, then where text, then the caller's sort string, and
/// runs it with one Run call on the given connection.
/// </summary>
public override DataTable Query(string v_sort,SqlConnection v_connection){
  System.Text.StringBuilder v_select_sql=new System.Text.StringBuilder();
  System.Text.StringBuilder v_wherecause=new System.Text.StringBuilder();
  // Show and where keys are read once here. Parameters added after this point are not part of the
  // query.
  string[] aszShowKeys=this.ParaDescription.ShowKeys;
  string[] aszWhereKeys=this.ParaDescription.WhereKeys;
  
  // With show keys for CustNo and ContractNo aliased A and B, this yields "select CustNo as
  // A,ContractNo as B" after the trailing comma is trimmed.
  if(aszShowKeys.Length>0){
    v_select_sql.Append("select ");
    for(int i=0;i<aszShowKeys.Length;i++){
      CQueryShowPara v_para=this.ParaDescription.GetShowPara(aszShowKeys[i]);
      v_select_sql.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
    }
    // Removes the comma left after the last column. The branch runs only when at least one column
    // was appended, so there is always a comma to remove.
    v_select_sql.Remove(v_select_sql.Length-1,1);
    // The nolock hint reads the view without taking shared locks, so rows from uncommitted
    // transactions can appear in the result.
    v_select_sql.Append(" from vs_Contract with (nolock) ");
  }else{
    // With no show parameters, every column of the view is returned under its own name.
    v_select_sql.Append("select * from vs_Contract with (nolock) ");
  }
    
  if(aszWhereKeys.Length>0){
     v_wherecause.Append(" where ");
     for(int i=0;i<aszWhereKeys.Length;i++){
        CQueryWherePara v_para=this.ParaDescription.GetWherePara(aszWhereKeys[i]);
        // ColumValue is inserted verbatim, with no quoting or parameter binding. A text value such
        // as a contract number has to arrive already quoted, for example 'C001', to be valid SQL.
        v_wherecause.Append(v_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
     }
     // Each term ends with " and " (five characters), but only four are removed. "where X = 1 and
     // " becomes "where X = 1 " with one trailing space, which is harmless before the next
     // fragment.
     v_wherecause.Remove(v_wherecause.Length-4,4);     
  }
  // OtherWhere is free SQL text and must not be null, because Trim is called on it. Whether "and"
  // or "where" goes in front depends on whether any where parameters were written.
  if(this.OtherWhere.Trim()!=""){
      if(v_wherecause.Length>0)
         v_wherecause.Append(" and " + this.OtherWhere);
      else
         v_wherecause.Append(" where " + this.OtherWhere);
  }
  // v_sort is appended raw after a space, so the caller must supply the whole clause, for example
  // "order by SignDate desc", or an empty string for no ordering.
  DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run(v_select_sql.ToString() + v_wherecause.ToString() + " " + v_sort,v_connection);
  return v_dt;
}

/// <summary>
/// Paged entry point without a connection. The record count starts at 0, and the inner overload,
/// which sets it again, runs on a connection that the using block disposes afterwards.
/// </summary>
public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt){
    o_allrecord_cnt=0;
    using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)){
	    return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
    }
}
/// <summary>
/// Paged variant. It builds only the column list, the filter condition and the sort expression,
/// then leaves assembling the paged statement to the Run overload that takes them separately.
/// </summary>
public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection ){
    o_allrecord_cnt=0;
    // Here v_sort is a bare column expression, not a clause. For example "ID" with desc becomes
    // "ID desc", while OrderDirection.none leaves v_sort unchanged.
    if(v_orderdirection!=OrderDirection.none){
	    if(v_orderdirection==OrderDirection.desc)
		    v_sort=v_sort + " desc";
	    else
		    v_sort=v_sort + " asc";
    }
    System.Text.StringBuilder v_showcolumn=new System.Text.StringBuilder();
    System.Text.StringBuilder v_wherecause=new System.Text.StringBuilder();
    string[] aszShowKeys=this.ParaDescription.ShowKeys;
    string[] aszWhereKeys=this.ParaDescription.WhereKeys;
    
    // Same "Name as Alias" list as the unpaged Query, but without the "select" keyword, because
    // Run receives only the column list.
    if(aszShowKeys.Length>0){
      for(int i=0;i<aszShowKeys.Length;i++){
	      CQueryShowPara v_para=this.ParaDescription.GetShowPara(aszShowKeys[i]);
	      v_showcolumn.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
      }
	    v_showcolumn.Remove(v_showcolumn.Length-1,1);
    }else{
	    // With no show parameters, "*" is passed as the column list.
	    v_showcolumn.Append("*");
    }
      
    // Terms are joined exactly as in the unpaged Query, with one trailing space left by removing
    // four characters. No "where" keyword is added, so the text passed on is a bare condition.
    if(aszWhereKeys.Length>0){
      for(int i=0;i<aszWhereKeys.Length;i++){
	      CQueryWherePara v_para=this.ParaDescription.GetWherePara(aszWhereKeys[i]);
	      v_wherecause.Append(v_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
      } 
       v_wherecause.Remove(v_wherecause.Length-4,4);   
    }
    // OtherWhere is appended bare here, without the " where " prefix the unpaged Query adds,
    // because the condition passed to Run never carries the keyword.
    if(this.OtherWhere.Trim()!=""){
	    if(v_wherecause.Length>0)
		    v_wherecause.Append(" and " + this.OtherWhere);
	    else
		    v_wherecause.Append(this.OtherWhere);
    }
    // Passes the view name, condition, column list, sort, page size and page index to Run.
    // o_allrecord_cnt is passed by ref, and whatever value Run leaves in it becomes the caller's
    // out value.
    DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run("vs_Contract",v_wherecause.ToString(),v_showcolumn.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
    return v_dt;
}
}
}
