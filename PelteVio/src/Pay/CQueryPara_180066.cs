using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
		/// <summary>
		/// Query-parameter type for the vo_BillDeclare_Export view: it lists every queryable column
		/// once as a static CTableColumn getter and once in constructor-built lookup tables, and
		/// turns the show and where parameters returned by ParaDescription into either a full SQL
		/// statement or the separate pieces of a paged query. Instances come only from Instance(),
		/// because the constructor is private.
		/// </summary>
		public class CQueryPara_180066 : CQueryParaBase
		{
				/// <summary>
				/// Each static getter builds a fresh CTableColumn on every read, so two reads of
				/// the same property are different objects. The arguments here must stay identical
				/// to the matching entry the constructor adds to _list, because both describe the
				/// same column.
				/// </summary>
				public static CTableColumn ID{
						get{return new CTableColumn("ID","","Int",1);}
				}
				public static CTableColumn ParentID{
						get{return new CTableColumn("ParentID","","Int",2);}
				}
				public static CTableColumn InvoiceNo{
						get{return new CTableColumn("InvoiceNo","","VarChar",3);}
				}
				public static CTableColumn CustName{
						get{return new CTableColumn("CustName","","VarChar",5);}
				}
				public static CTableColumn CustID{
						get{return new CTableColumn("CustID","","Int",6);}
				}
				public static CTableColumn ContractNo{
						get{return new CTableColumn("ContractNo","","VarChar",7);}
				}
				public static CTableColumn SettleMode{
						// A non-empty second argument such as "DictSettleMode" is the only
						// difference between this column and plain ones like ContractNo; columns
						// with no such name pass "".
						get{return new CTableColumn("SettleMode","DictSettleMode","VarChar",7);}
				}
				public static CTableColumn PriceTerm{
						get{return new CTableColumn("PriceTerm","DictPriceTerm","VarChar",10);}
				}
				public static CTableColumn ShippingDate{
						get{return new CTableColumn("ShippingDate","","DateTime",11);}
				}
				public static CTableColumn MoneyKind{
						get{return new CTableColumn("MoneyKind","DictCurrency","Int",12);}
				}
				public static CTableColumn BankID{
						get{return new CTableColumn("BankID","DictBankAcco","Int",13);}
				}
				public static CTableColumn DeliverDate{
						get{return new CTableColumn("DeliverDate","","VarChar",19);}
				}
				public static CTableColumn BatchMode{
						get{return new CTableColumn("BatchMode","DictBatchMode","VarChar",20);}
				}
				public static CTableColumn TransferMode{
						get{return new CTableColumn("TransferMode","DictTransshipment","VarChar",21);}
				}
				public static CTableColumn CustOpCode{
						get{return new CTableColumn("CustOpCode","DictUser","VarChar",24);}
				}
				public static CTableColumn CustOpName{
						get{return new CTableColumn("CustOpName","","VarChar",25);}
				}
				public static CTableColumn OpCode{
						get{return new CTableColumn("OpCode","DictUser","VarChar",26);}
				}
				public static CTableColumn OpName{
						get{return new CTableColumn("OpName","","VarChar",27);}
				}
				public static CTableColumn CurrOpCode{
						get{return new CTableColumn("CurrOpCode","DictUser","VarChar",28);}
				}
				public static CTableColumn CreateTime{
						get{return new CTableColumn("CreateTime","","DateTime",29);}
				}
				public static CTableColumn EditTime{
						get{return new CTableColumn("EditTime","","DateTime",30);}
				}
				public static CTableColumn CustBoxID{
						get{return new CTableColumn("CustBoxID","","Int",31);}
				}
				public static CTableColumn CompanyID{
						get{return new CTableColumn("CompanyID","","Int",33);}
				}
				public static CTableColumn ShipPropertyID{
						get{return new CTableColumn("ShipPropertyID","","VarChar",34);}
				}
				public static CTableColumn InvoiceDate{
						get{return new CTableColumn("InvoiceDate","","DateTime",35);}
				}
				public static CTableColumn Status{
						get{return new CTableColumn("Status","","Char",36);}
				}
				public static CTableColumn ApproveStatus{
						get{return new CTableColumn("ApproveStatus","","Char",38);}
				}
				public static CTableColumn ExecStatus{
						get{return new CTableColumn("ExecStatus","","Char",39);}
				}
				public static CTableColumn BoatNo{
						get{return new CTableColumn("BoatNo","","VarChar",40);}
				}
				public static CTableColumn ApproveLevel{
						get{return new CTableColumn("ApproveLevel","","Int",41);}
				}
				public static CTableColumn ApproveOpCode{
						get{return new CTableColumn("ApproveOpCode","DictUser","VarChar",42);}
				}
				public static CTableColumn ApproveFlowID{
						get{return new CTableColumn("ApproveFlowID","","Int",44);}
				}
				public static CTableColumn GetNo{
						get{return new CTableColumn("GetNo","","VarChar",45);}
				}
				public static CTableColumn GetDates{
						get{return new CTableColumn("GetDates","","DateTime",46);}
				}
				public static CTableColumn EntryNo{
						get{return new CTableColumn("EntryNo","","VarChar",47);}
				}
				public static CTableColumn EntryDate{
						get{return new CTableColumn("EntryDate","","DateTime",48);}
				}
				public static CTableColumn TradeCountry{
						get{return new CTableColumn("TradeCountry","DictCountry","VarChar",49);}
				}
				public static CTableColumn ConsumeCountry{
						get{return new CTableColumn("ConsumeCountry","DictCountry","VarChar",50);}
				}
				public static CTableColumn EndCountry{
						get{return new CTableColumn("EndCountry","DictCountry","VarChar",51);}
				}
				public static CTableColumn BoatName{
						get{return new CTableColumn("BoatName","","VarChar",52);}
				}
				public static CTableColumn ETD{
						get{return new CTableColumn("ETD","","DateTime",54);}
				}
				public static CTableColumn ETA{
						get{return new CTableColumn("ETA","","DateTime",55);}
				}
				public static CTableColumn StartPlace{
						get{return new CTableColumn("StartPlace","DictStartPlace","VarChar",56);}
				}
				public static CTableColumn EndPlace{
						get{return new CTableColumn("EndPlace","DictEndPlace","VarChar",57);}
				}
				public static CTableColumn TransferPlace{
						get{return new CTableColumn("TransferPlace","DictEndPlace","VarChar",58);}
				}
				public static CTableColumn TradeMode{
						get{return new CTableColumn("TradeMode","","VarChar",59);}
				}
				public static CTableColumn TransMode{
						get{return new CTableColumn("TransMode","","VarChar",60);}
				}
				public static CTableColumn CarriageMode{
						get{return new CTableColumn("CarriageMode","","VarChar",61);}
				}
				public static CTableColumn SupplyPlace{
						get{return new CTableColumn("SupplyPlace","","VarChar",62);}
				}
				public static CTableColumn NowCustOpCode{
						get{return new CTableColumn("NowCustOpCode","","VarChar",62);}
				}
				public static CTableColumn SupplyerID{
						get{return new CTableColumn("SupplyerID","","Int",63);}
				}
				public static CTableColumn SupplyerName{
						get{return new CTableColumn("SupplyerName","","VarChar",64);}
				}
				public static CTableColumn MainCarryID{
						get{return new CTableColumn("MainCarryID","","Int",65);}
				}
				public static CTableColumn TSamt{
						get{return new CTableColumn("TSamt","","Decimal",66);}
				}
				public static CTableColumn ContnerAndSealNo{
						get{return new CTableColumn("ContnerAndSealNo","","VarChar",72);}
				}
				public static CTableColumn DecideMemo{
						get{return new CTableColumn("DecideMemo","","VarChar",73);}
				}
				public static CTableColumn CheckListNo{
						get{return new CTableColumn("CheckListNo","","VarChar",74);}
				}
				public static CTableColumn LicenceNo{
						get{return new CTableColumn("LicenceNo","","VarChar",75);}
				}
				public static CTableColumn PassNo{
						get{return new CTableColumn("PassNo","","VarChar",76);}
				}
				public static CTableColumn AreaNo{
						get{return new CTableColumn("AreaNo","","VarChar",77);}
				}
				public static CTableColumn TrayNum{
						get{return new CTableColumn("TrayNum","","Int",80);}
				}
				public static CTableColumn IssueUnit{
						get{return new CTableColumn("IssueUnit","","VarChar",80);}
				}
				public static CTableColumn OperatingUnit{
						get{return new CTableColumn("OperatingUnit","","VarChar",81);}
				}
				public static CTableColumn GoodsCompany{
						get{return new CTableColumn("GoodsCompany","","VarChar",84);}
				}
				public static CTableColumn TotalForeign{
						get{return new CTableColumn("TotalForeign","","Decimal",84);}
				}
				public static CTableColumn COforwarder{
						get{return new CTableColumn("COforwarder","","Int",85);}
				}

				/// <summary>
				/// Fills three parallel tables for each column: _arraylist holds the column names
				/// in declaration order, _column_list maps a name to its display label, and _list
				/// maps a name to its CTableColumn. The ArrayList is what keeps the order, because
				/// neither Hashtable preserves insertion order.
				/// </summary>
				private CQueryPara_180066()
				{
						// _propertycollection is the target for every Add overload below, so it is
						// assigned before any parameter can be added.
						_propertycollection = CQueryParaCollection.Instance();
						// Hashtable.Add throws ArgumentException on a duplicate key, so a column
						// name repeated in this constructor would make construction, and with it
						// Instance(), fail.
						_list = new System.Collections.Hashtable();
						_column_list = new System.Collections.Hashtable();
						_arraylist = new System.Collections.ArrayList();
						// This name only feeds the base-class field; the Query methods below spell
						// the view name out in their own SQL text and in the paged call.
						_viewname = "vo_BillDeclare_Export";
						// Each column follows the same three-step pattern: append the name for
						// ordering, map it to its display label, then map it to a CTableColumn. A
						// new column needs all three lines plus a static getter, or the tables
						// fall out of step.
						_arraylist.Add("ID");
						_column_list.Add("ID", "单证报关ID");
						_list.Add("ID", new CTableColumn("ID","","Int",1));
						_arraylist.Add("ParentID");
						_column_list.Add("ParentID", "树结构ID");
						_list.Add("ParentID", new CTableColumn("ParentID","","Int",2));
						_arraylist.Add("InvoiceNo");
						_column_list.Add("InvoiceNo", "发票号码");
						_list.Add("InvoiceNo", new CTableColumn("InvoiceNo","","VarChar",3));
						_arraylist.Add("CustName");
						_column_list.Add("CustName", "客户名称");
						_list.Add("CustName", new CTableColumn("CustName","","VarChar",5));
						_arraylist.Add("CustID");
						_column_list.Add("CustID", "客户编号");
						_list.Add("CustID", new CTableColumn("CustID","","Int",6));
						_arraylist.Add("ContractNo");
						_column_list.Add("ContractNo", "合同编号");
						_list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar",7));
						_arraylist.Add("SettleMode");
						_column_list.Add("SettleMode", "结汇方式");
						_list.Add("SettleMode", new CTableColumn("SettleMode","DictSettleMode","VarChar",7));
						_arraylist.Add("PriceTerm");
						_column_list.Add("PriceTerm", "价格术语");
						_list.Add("PriceTerm", new CTableColumn("PriceTerm","DictPriceTerm","VarChar",10));
						_arraylist.Add("ShippingDate");
						_column_list.Add("ShippingDate", "信用证装期");
						_list.Add("ShippingDate", new CTableColumn("ShippingDate","","DateTime",11));
						_arraylist.Add("MoneyKind");
						_column_list.Add("MoneyKind", "币种");
						_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int",12));
						_arraylist.Add("BankID");
						_column_list.Add("BankID", "银行");
						_list.Add("BankID", new CTableColumn("BankID","DictBankAcco","Int",13));
						_arraylist.Add("DeliverDate");
						_column_list.Add("DeliverDate", "交单期限");
						_list.Add("DeliverDate", new CTableColumn("DeliverDate","","VarChar",19));
						_arraylist.Add("BatchMode");
						_column_list.Add("BatchMode", "分批装运");
						_list.Add("BatchMode", new CTableColumn("BatchMode","DictBatchMode","VarChar",20));
						_arraylist.Add("TransferMode");
						_column_list.Add("TransferMode", "转船运输");
						_list.Add("TransferMode", new CTableColumn("TransferMode","DictTransshipment","VarChar",21));
						_arraylist.Add("CustOpCode");
						_column_list.Add("CustOpCode", "业务员");
						// CustOpCode and CustOpName share one display label, as do OpCode and
						// OpName, so a lookup by label alone cannot tell the code column from the
						// name column.
						_list.Add("CustOpCode", new CTableColumn("CustOpCode","DictUser","VarChar",24));
						_arraylist.Add("CustOpName");
						_column_list.Add("CustOpName", "业务员");
						_list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",25));
						_arraylist.Add("OpCode");
						_column_list.Add("OpCode", "操作员");
						_list.Add("OpCode", new CTableColumn("OpCode","DictUser","VarChar",26));
						_arraylist.Add("OpName");
						_column_list.Add("OpName", "操作员");
						_list.Add("OpName", new CTableColumn("OpName","","VarChar",27));
						_arraylist.Add("CurrOpCode");
						_column_list.Add("CurrOpCode", "客户业务员");
						_list.Add("CurrOpCode", new CTableColumn("CurrOpCode","DictUser","VarChar",28));
						_arraylist.Add("CreateTime");
						_column_list.Add("CreateTime", "制单时间");
						_list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",29));
						_arraylist.Add("EditTime");
						_column_list.Add("EditTime", "编辑时间");
						_list.Add("EditTime", new CTableColumn("EditTime","","DateTime",30));
						_arraylist.Add("CustBoxID");
						_column_list.Add("CustBoxID", "客户箱ID");
						_list.Add("CustBoxID", new CTableColumn("CustBoxID","","Int",31));
						_arraylist.Add("CompanyID");
						_column_list.Add("CompanyID", "制单公司");
						_list.Add("CompanyID", new CTableColumn("CompanyID","","Int",33));
						_arraylist.Add("ShipPropertyID");
						_column_list.Add("ShipPropertyID", "报关产品属性列表");
						_list.Add("ShipPropertyID", new CTableColumn("ShipPropertyID","","VarChar",34));
						_arraylist.Add("InvoiceDate");
						_column_list.Add("InvoiceDate", "发票日期");
						_list.Add("InvoiceDate", new CTableColumn("InvoiceDate","","DateTime",35));
						_arraylist.Add("Status");
						_column_list.Add("Status", "状态");
						_list.Add("Status", new CTableColumn("Status","","Char",36));
						_arraylist.Add("ApproveStatus");
						_column_list.Add("ApproveStatus", "审批状态");
						_list.Add("ApproveStatus", new CTableColumn("ApproveStatus","","Char",38));
						_arraylist.Add("ExecStatus");
						_column_list.Add("ExecStatus", "执行状态");
						_list.Add("ExecStatus", new CTableColumn("ExecStatus","","Char",39));
						_arraylist.Add("BoatNo");
						_column_list.Add("BoatNo", "航次");
						_list.Add("BoatNo", new CTableColumn("BoatNo","","VarChar",40));
						_arraylist.Add("ApproveLevel");
						_column_list.Add("ApproveLevel", "审批级别");
						_list.Add("ApproveLevel", new CTableColumn("ApproveLevel","","Int",41));
						_arraylist.Add("ApproveOpCode");
						_column_list.Add("ApproveOpCode", "审批人");
						_list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode","DictUser","VarChar",42));
						_arraylist.Add("ApproveFlowID");
						_column_list.Add("ApproveFlowID", "审批流程ID");
						_list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID","","Int",44));
						_arraylist.Add("GetNo");
						_column_list.Add("GetNo", "提单号");
						_list.Add("GetNo", new CTableColumn("GetNo","","VarChar",45));
						_arraylist.Add("GetDates");
						_column_list.Add("GetDates", "提单日期");
						_list.Add("GetDates", new CTableColumn("GetDates","","DateTime",46));
						_arraylist.Add("EntryNo");
						_column_list.Add("EntryNo", "报关单号");
						_list.Add("EntryNo", new CTableColumn("EntryNo","","VarChar",47));
						_arraylist.Add("EntryDate");
						_column_list.Add("EntryDate", "报关日期");
						_list.Add("EntryDate", new CTableColumn("EntryDate","","DateTime",48));
						_arraylist.Add("TradeCountry");
						_column_list.Add("TradeCountry", "贸易国");
						_list.Add("TradeCountry", new CTableColumn("TradeCountry","DictCountry","VarChar",49));
						_arraylist.Add("ConsumeCountry");
						_column_list.Add("ConsumeCountry", "消费国");
						_list.Add("ConsumeCountry", new CTableColumn("ConsumeCountry","DictCountry","VarChar",50));
						_arraylist.Add("EndCountry");
						_column_list.Add("EndCountry", "运抵国");
						_list.Add("EndCountry", new CTableColumn("EndCountry","DictCountry","VarChar",51));
						_arraylist.Add("BoatName");
						_column_list.Add("BoatName", "船名");
						_list.Add("BoatName", new CTableColumn("BoatName","","VarChar",52));
						_arraylist.Add("ETD");
						_column_list.Add("ETD", "开船日期");
						_list.Add("ETD", new CTableColumn("ETD","","DateTime",54));
						_arraylist.Add("ETA");
						_column_list.Add("ETA", "到达日期");
						_list.Add("ETA", new CTableColumn("ETA","","DateTime",55));
						_arraylist.Add("StartPlace");
						_column_list.Add("StartPlace", "起运地");
						_list.Add("StartPlace", new CTableColumn("StartPlace","DictStartPlace","VarChar",56));
						_arraylist.Add("EndPlace");
						_column_list.Add("EndPlace", "目的地");
						_list.Add("EndPlace", new CTableColumn("EndPlace","DictEndPlace","VarChar",57));
						_arraylist.Add("TransferPlace");
						_column_list.Add("TransferPlace", "转运地");
						_list.Add("TransferPlace", new CTableColumn("TransferPlace","DictEndPlace","VarChar",58));
						_arraylist.Add("TradeMode");
						_column_list.Add("TradeMode", "贸易方式");
						_list.Add("TradeMode", new CTableColumn("TradeMode","","VarChar",59));
						_arraylist.Add("TransMode");
						_column_list.Add("TransMode", "运输方式");
						_list.Add("TransMode", new CTableColumn("TransMode","","VarChar",60));
						_arraylist.Add("CarriageMode");
						_column_list.Add("CarriageMode", "运费支付");
						_list.Add("CarriageMode", new CTableColumn("CarriageMode","","VarChar",61));
						_arraylist.Add("SupplyPlace");
						_column_list.Add("SupplyPlace", "货源地");
						_list.Add("SupplyPlace", new CTableColumn("SupplyPlace","","VarChar",62));
						_arraylist.Add("NowCustOpCode");
						_column_list.Add("NowCustOpCode", "当前业务员");
						_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode","","VarChar",62));
						_arraylist.Add("SupplyerID");
						_column_list.Add("SupplyerID", "工厂ID");
						_list.Add("SupplyerID", new CTableColumn("SupplyerID","","Int",63));
						_arraylist.Add("SupplyerName");
						_column_list.Add("SupplyerName", "工厂名称");
						_list.Add("SupplyerName", new CTableColumn("SupplyerName","","VarChar",64));
						_arraylist.Add("MainCarryID");
						_column_list.Add("MainCarryID", "出运明细ID");
						_list.Add("MainCarryID", new CTableColumn("MainCarryID","","Int",65));
						_arraylist.Add("TSamt");
						_column_list.Add("TSamt", "退税合计");
						_list.Add("TSamt", new CTableColumn("TSamt","","Decimal",66));
						_arraylist.Add("ContnerAndSealNo");
						_column_list.Add("ContnerAndSealNo", "箱号/封号");
						_list.Add("ContnerAndSealNo", new CTableColumn("ContnerAndSealNo","","VarChar",72));
						_arraylist.Add("DecideMemo");
						_column_list.Add("DecideMemo", "定舱要求");
						_list.Add("DecideMemo", new CTableColumn("DecideMemo","","VarChar",73));
						_arraylist.Add("CheckListNo");
						_column_list.Add("CheckListNo", "核销单号");
						_list.Add("CheckListNo", new CTableColumn("CheckListNo","","VarChar",74));
						_arraylist.Add("LicenceNo");
						_column_list.Add("LicenceNo", "许可证号");
						_list.Add("LicenceNo", new CTableColumn("LicenceNo","","VarChar",75));
						_arraylist.Add("PassNo");
						_column_list.Add("PassNo", "批准文号");
						_list.Add("PassNo", new CTableColumn("PassNo","","VarChar",76));
						_arraylist.Add("AreaNo");
						_column_list.Add("AreaNo", "产地证号");
						_list.Add("AreaNo", new CTableColumn("AreaNo","","VarChar",77));
						_arraylist.Add("TrayNum");
						_column_list.Add("TrayNum", "托盘数量");
						_list.Add("TrayNum", new CTableColumn("TrayNum","","Int",80));
						_arraylist.Add("IssueUnit");
						_column_list.Add("IssueUnit", "发货单位");
						_list.Add("IssueUnit", new CTableColumn("IssueUnit","","VarChar",80));
						_arraylist.Add("OperatingUnit");
						_column_list.Add("OperatingUnit", "经营单位");
						_list.Add("OperatingUnit", new CTableColumn("OperatingUnit","","VarChar",81));
						_arraylist.Add("GoodsCompany");
						_column_list.Add("GoodsCompany", "贷代公司");
						_list.Add("GoodsCompany", new CTableColumn("GoodsCompany","","VarChar",84));
						_arraylist.Add("TotalForeign");
						_column_list.Add("TotalForeign", "金额总计");
						_list.Add("TotalForeign", new CTableColumn("TotalForeign","","Decimal",84));
						_arraylist.Add("COforwarder");
						_column_list.Add("COforwarder", "货代公司");
						_list.Add("COforwarder", new CTableColumn("COforwarder","","Int",85));
				}

				/// <summary>
				/// Returns a new instance on every call, not a shared one, so show and where
				/// parameters added to one instance's collection are separate from another
				/// caller's.
				/// </summary>
				public static CQueryPara_180066 Instance()
				{return new CQueryPara_180066();}

				/// <summary>
				/// Records a filter condition. Column, value and operator are wrapped in a
				/// CQueryWherePara; the value stays a plain string until a Query method pastes it
				/// into the where text.
				/// </summary>
				public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
				{
						_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
				}

				/// <summary>
				/// Same as the OperationMark overload, but takes the operator as an int and casts
				/// it. C# does not check the cast, so an int with no named OperationMark member is
				/// still passed on as an enum value.
				/// </summary>
				public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
				{
						_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
				}

				/// <summary>
				/// Records a column to show in the result, using the one-argument
				/// CQueryShowPara.Instance with no explicit display name.
				/// </summary>
				public override void Add(CTableColumn v_columnname)
				{
						_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
				}

				/// <summary>
				/// Records a column to show under the alias v_showcolumname. The Query methods emit
				/// this as "column as alias", so the alias must be valid SQL identifier text.
				/// </summary>
				public override void Add(CTableColumn v_columnname,string v_showcolumname)
				{
						_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
				}

				/// <summary>
				/// Creates a connection from the current environment's connection string and hands
				/// off to the overload that builds the SQL. The using block disposes the connection
				/// as soon as that call returns.
				/// </summary>
				public override DataTable Query(string v_sort)
				{
            using (SqlConnection theConnection =
                     new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, theConnection);
            }
				}

				/// <summary>
				/// Builds one complete statement as the select list plus the where text plus
				/// v_sort, and runs it on the given connection. v_sort is appended after a single
				/// space with no keyword added, so it must be empty or a full clause such as "order
				/// by CreateTime desc".
				/// </summary>
				public override DataTable Query(string v_sort,SqlConnection v_connection)
				{
						StringBuilder sql = new StringBuilder();
						StringBuilder where = new StringBuilder();
						
						// Both key arrays come from ParaDescription. An empty show array selects
						// every column, and an empty where array leaves only OtherWhere to filter.
						string[] showkeys = ParaDescription.ShowKeys;
						string[] wherekeys = ParaDescription.WhereKeys;
						if(showkeys.Length>0)
						{
								sql.Append("select ");
								for(int i=0;i<showkeys.Length;i++)
								{
										CQueryShowPara csp = ParaDescription.GetShowPara(showkeys[i]);
										// Each shown column becomes "Name as Alias,". For
										// InvoiceNo shown as Inv and CustName shown as Cust the
										// builder holds "select InvoiceNo as Inv,CustName as
										// Cust," before the trailing comma is cut.
										sql.Append(csp.ColumName.Name + " as " + csp.ShowColumName + ",");
								}
								// Removes only the last character, the comma after the final
								// column. It runs inside the branch that guarantees at least one
								// column was appended.
								sql.Remove(sql.Length-1,1);
								// The view is read with the SQL Server NOLOCK hint, which reads
								// without shared locks and can return rows from uncommitted
								// transactions.
								sql.Append(" from vo_BillDeclare_Export with (nolock) ");
						}
						else
						{
								sql.Append("select * from vo_BillDeclare_Export with (nolock) ");
						}
						// The " where " prefix is written only when there are where keys. The
						// OtherWhere step below relies on this: a non-empty builder means the
						// keyword is already present.
						if(wherekeys.Length>0)
						{
								where.Append(" where ");
						}
						for(int i=0;i<wherekeys.Length;i++)
						{
								// The value is appended exactly as stored, with no quoting or
								// parameters, so a caller filtering a VarChar or DateTime column
								// must supply the quotes itself, for example 'A1' rather than A1.
								CQueryWherePara cwp = ParaDescription.GetWherePara(wherekeys[i]);								
								where.Append(cwp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cwp.Operation) + " " + cwp.ColumValue + " and ");
						}
						// Each condition ends in " and ", which is five characters, but only four
						// are removed. "InvoiceNo = 'A1' and " becomes "InvoiceNo = 'A1' " with a
						// harmless trailing space. Removing five would also cut the value's last
						// character whenever the value does not end in a space.
						if(wherekeys.Length >0)
						{
						        where.Remove(where.Length-4,4);
                }
						
                //加上 otherwhere
						if(OtherWhere.Trim() != "")
						{
					            // A non-empty where builder means " where " is already written, so
					            // OtherWhere is joined with " and ". Otherwise it brings its own "
					            // where ". OtherWhere is inserted as raw SQL text.
					            if(where.Length >0)
					            {
					                where.Append(" and " + OtherWhere);
					            }
					            else
					            {
					                where.Append(" where " + OtherWhere);
					            }
						}

						// The final text is select list + where + " " + v_sort. With no show or
						// where keys, an empty OtherWhere and v_sort "order by ID", it runs
						// "select * from vo_BillDeclare_Export with (nolock)  order by ID".
						DataTable theQueryTable = CSqlServerDataQueryAcess.Instance().Run(sql.ToString()+where.ToString()+" "+v_sort,v_connection);
						return theQueryTable;
				}

				/// <summary>
				/// Paged entry point that creates and disposes its own connection, like the
				/// single-page overload above. The total record count comes back from the inner
				/// call through the out parameter.
				/// </summary>
				public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
				{
						// C# requires every out parameter to be assigned on all paths; the inner
						// call then overwrites this value.
						o_allrecord_cnt = 0;
            using (SqlConnection theConnection =
                     new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, theConnection);
            }
				}

				/// <summary>
				/// Unlike the unpaged overload, this one does not build a full statement. It passes
				/// the view name, where text, column list and sort expression separately, together
				/// with the page size and index, to the paged Run overload.
				/// </summary>
				public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
				{
						// The assignment is required here, not just for the out rule, because
						// o_allrecord_cnt is passed by ref to Run below, and C# demands a
						// definitely assigned variable for ref.
						o_allrecord_cnt = 0;
						// v_sort here is a bare column expression, not an order-by clause. With
						// desc, "CreateTime" becomes "CreateTime desc"; with OrderDirection.none
						// it is passed on unchanged, so any direction already written in it is
						// kept.
						if(v_orderdirection != OrderDirection.none)
						{
								if(v_orderdirection == OrderDirection.desc)
								{
										v_sort = v_sort + " desc";
								}
								else
								{
										v_sort = v_sort + " asc";
								}
						}

						// The column list and where text are built without the "select", "from" or
						// "where" keywords, because the paged Run overload takes them as separate
						// pieces.
						StringBuilder showsql = new StringBuilder();
						StringBuilder wheresql = new StringBuilder();
						
						string[] showkeys = ParaDescription.ShowKeys;
						string[] wherekeys = ParaDescription.WhereKeys;
						// Same "Name as Alias," building and trailing-comma trim as the unpaged
						// overload, but with no select prefix.
						if(showkeys.Length>0)
						{
								for(int i=0;i<showkeys.Length;i++)
								{
										CQueryShowPara csp = ParaDescription.GetShowPara(showkeys[i]);
										showsql.Append(csp.ColumName.Name + " as " + csp.ShowColumName + ",");
								}
								showsql.Remove(showsql.Length-1,1);
						}
						else
						{
								// With no show keys the column list is just "*", so every view
								// column is returned.
								showsql.Append("*");
						}
						// The " and "-joined conditions are built the same way as the unpaged
						// overload, with the same four-character trim. The values are again
						// inserted verbatim.
						if(wherekeys.Length>0)
						{
								for(int i=0;i<wherekeys.Length;i++)
								{
										CQueryWherePara cwp = ParaDescription.GetWherePara(wherekeys[i]);
										wheresql.Append(cwp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cwp.Operation) + " " + cwp.ColumValue + " and ");
								}
								wheresql.Remove(wheresql.Length-4,4);
						}

						// Joins OtherWhere onto the conditions built above, or uses it alone when
						// there are none.
						if(OtherWhere.Trim() != "")
						{
    					    // Here an empty builder means no conditions at all, because this
    					    // builder has no " where " prefix. OtherWhere is joined with " and "
    					    // or used alone.
    					    if(wheresql.Length >0)
					        {
					            wheresql.Append(" and " + OtherWhere);
					        }
					        else
					        {
					            // OtherWhere is added with no "where" keyword, matching the
					            // keyword-free where text that the paged Run call is given.
					            wheresql.Append(OtherWhere);
					        }
						}

						// The page size, page index and connection go straight to Run with no
						// range checks, and the total row count comes back through ref into
						// o_allrecord_cnt.
						DataTable theQueryTable = CSqlServerDataQueryAcess.Instance().Run("vo_BillDeclare_Export",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
						return theQueryTable;
				}
		}
}
