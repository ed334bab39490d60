/*
 * Builds and runs SELECT statements against the vo_Contract_TaskEx view, with one static column
 * descriptor per view column. The private constructor registers those 49 columns in three
 * base-class collections: an ordered name list, a name-to-caption table and a name-to-descriptor
 * table. Callers get an instance from Instance and use the Add overloads to hand where and show
 * parameters to the collection obtained in the constructor. A Query overload then reads show and
 * where keys from ParaDescription, joins them into SQL text and runs it through
 * CSqlServerDataQueryAcess, either as one full result or as one page plus a total count.
 */
using System;
namespace PelteVio.Contract
{
	public class CQueryPara_70039:EvlaRa.DataLib.CQueryParaBase
	{
		//视图:vo_Contract_TaskEx
		public static EvlaRa.DataLib.CTableColumn ID {get{return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);}}
		public static EvlaRa.DataLib.CTableColumn ParentID {get{return new EvlaRa.DataLib.CTableColumn("ParentID","","Int",2);}}
		public static EvlaRa.DataLib.CTableColumn CustID {get{return new EvlaRa.DataLib.CTableColumn("CustID","","Int",3);}}
		public static EvlaRa.DataLib.CTableColumn ContractNo {get{return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",4);}}
		public static EvlaRa.DataLib.CTableColumn CustContractNo {get{return new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",5);}}
		public static EvlaRa.DataLib.CTableColumn CustName {get{return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",6);}}
		public static EvlaRa.DataLib.CTableColumn QuotedID {get{return new EvlaRa.DataLib.CTableColumn("QuotedID","","Int",7);}}
		public static EvlaRa.DataLib.CTableColumn Linker {get{return new EvlaRa.DataLib.CTableColumn("Linker","","VarChar",8);}}
		public static EvlaRa.DataLib.CTableColumn LinkEmail {get{return new EvlaRa.DataLib.CTableColumn("LinkEmail","","VarChar",9);}}
		public static EvlaRa.DataLib.CTableColumn SignDate {get{return new EvlaRa.DataLib.CTableColumn("SignDate","","DateTime",10);}}
		public static EvlaRa.DataLib.CTableColumn SignAddress {get{return new EvlaRa.DataLib.CTableColumn("SignAddress","","VarChar",11);}}
		/// <summary>
		/// From here on, some columns pass a Dict-prefixed name as the second argument where the
		/// earlier ones pass an empty string. The constructor repeats the same value for the same
		/// column, so any change must be made in both places.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CompanyID {get{return new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",12);}}
		public static EvlaRa.DataLib.CTableColumn BankID {get{return new EvlaRa.DataLib.CTableColumn("BankID","DictBank","Int",13);}}
		public static EvlaRa.DataLib.CTableColumn StartPlace {get{return new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",14);}}
		public static EvlaRa.DataLib.CTableColumn EndPlace {get{return new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",15);}}
		public static EvlaRa.DataLib.CTableColumn TransferPlace {get{return new EvlaRa.DataLib.CTableColumn("TransferPlace","DictEndPlace","VarChar",16);}}
		public static EvlaRa.DataLib.CTableColumn EndCountry {get{return new EvlaRa.DataLib.CTableColumn("EndCountry","DictCountry","VarChar",17);}}
		public static EvlaRa.DataLib.CTableColumn TradeMode {get{return new EvlaRa.DataLib.CTableColumn("TradeMode","DictTradeMode","VarChar",18);}}
		public static EvlaRa.DataLib.CTableColumn TrafficMode {get{return new EvlaRa.DataLib.CTableColumn("TrafficMode","DictTransMode","VarChar",19);}}
		public static EvlaRa.DataLib.CTableColumn ReadyDate {get{return new EvlaRa.DataLib.CTableColumn("ReadyDate","","DateTime",20);}}
		/// <summary>
		/// The constructor gives this column the same VarChar type, so the two declarations stay in
		/// step.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ShippingDate {get{return new EvlaRa.DataLib.CTableColumn("ShippingDate","","VarChar",21);}}
		public static EvlaRa.DataLib.CTableColumn OverFlowLoad {get{return new EvlaRa.DataLib.CTableColumn("OverFlowLoad","","Decimal",22);}}
		public static EvlaRa.DataLib.CTableColumn BatchMode {get{return new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar",23);}}
		public static EvlaRa.DataLib.CTableColumn TransferMode {get{return new EvlaRa.DataLib.CTableColumn("TransferMode","DictTransshipment","VarChar",24);}}
		public static EvlaRa.DataLib.CTableColumn PriceTermID {get{return new EvlaRa.DataLib.CTableColumn("PriceTermID","DictPriceTerm","Int",25);}}
		public static EvlaRa.DataLib.CTableColumn PayModel {get{return new EvlaRa.DataLib.CTableColumn("PayModel","DictPayMode","VarChar",26);}}
		public static EvlaRa.DataLib.CTableColumn MoneyKindID {get{return new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int",27);}}
		public static EvlaRa.DataLib.CTableColumn ExchangeRate {get{return new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",28);}}
		public static EvlaRa.DataLib.CTableColumn CustOpCode {get{return new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",29);}}
		public static EvlaRa.DataLib.CTableColumn CustOpName {get{return new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",30);}}
		public static EvlaRa.DataLib.CTableColumn OpCode {get{return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",31);}}
		public static EvlaRa.DataLib.CTableColumn OpName {get{return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",32);}}
		public static EvlaRa.DataLib.CTableColumn CurrOpCode {get{return new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",33);}}
		public static EvlaRa.DataLib.CTableColumn Memo {get{return new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",34);}}
		public static EvlaRa.DataLib.CTableColumn CreateTime {get{return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",35);}}
		public static EvlaRa.DataLib.CTableColumn EditTime {get{return new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",36);}}
		public static EvlaRa.DataLib.CTableColumn NowCustOpCode {get{return new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",37);}}
		public static EvlaRa.DataLib.CTableColumn Status {get{return new EvlaRa.DataLib.CTableColumn("Status","","Char",38);}}
		public static EvlaRa.DataLib.CTableColumn ContractID {get{return new EvlaRa.DataLib.CTableColumn("ContractID","","Int",39);}}
		public static EvlaRa.DataLib.CTableColumn BoxID {get{return new EvlaRa.DataLib.CTableColumn("BoxID","","Int",40);}}
		public static EvlaRa.DataLib.CTableColumn DefaultScheme {get{return new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar",41);}}
		public static EvlaRa.DataLib.CTableColumn ExecStatus {get{return new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",42);}}
		public static EvlaRa.DataLib.CTableColumn ExecTime {get{return new EvlaRa.DataLib.CTableColumn("ExecTime","","DateTime",43);}}
		public static EvlaRa.DataLib.CTableColumn ExecOpCode {get{return new EvlaRa.DataLib.CTableColumn("ExecOpCode","","VarChar",44);}}
		public static EvlaRa.DataLib.CTableColumn ApproveFlowID {get{return new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",45);}}
		public static EvlaRa.DataLib.CTableColumn ApproveLevel {get{return new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",46);}}
		public static EvlaRa.DataLib.CTableColumn ApproveStatus {get{return new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",47);}}
		public static EvlaRa.DataLib.CTableColumn ApproveOpCode {get{return new EvlaRa.DataLib.CTableColumn("ApproveOpCode","","VarChar",48);}}
		public static EvlaRa.DataLib.CTableColumn LineColor {get{return new EvlaRa.DataLib.CTableColumn("LineColor","","Int",49);}}

		/// <summary>
		/// Being private, the constructor can be reached only through Instance. It fills the
		/// collections the base-class members work from, and its registration order fixes the order
		/// of _arraylist.
		/// </summary>
		private CQueryPara_70039()
		{
			// Where and show parameters from every Add overload go into this collection.
			_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance(); 
			// This table maps each column name to a CTableColumn equal to the one the matching
			// static property returns.
			_list=new System.Collections.Hashtable();
			// This table maps each column name to its display caption. Captions are stored as
			// values, so two columns may share one, as CustOpCode and CustOpName do.
			_column_list=new System.Collections.Hashtable();
			// Unlike the two hashtables, this list keeps the column names in registration order.
			_arraylist=new System.Collections.ArrayList();
			// The view name stored here matches the view name hard-coded into the SQL text the
			// Query overloads build.
			_viewname="vo_Contract_TaskEx";
			// Every column follows the same three-step pattern: name into the ordered list,
			// caption into _column_list, descriptor into _list. Hashtable.Add throws on a
			// duplicate key, so registering a column twice would make construction fail.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			_arraylist.Add("ParentID");
			// The caption is the text a maintainer would change to relabel the column. The name
			// and the descriptor must keep matching the view.
			_column_list.Add("ParentID","父结点");
			_list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int",2));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户");
			_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",3));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",4));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",5));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",6));
			_arraylist.Add("QuotedID");
			_column_list.Add("QuotedID","报价单");
			_list.Add("QuotedID",new EvlaRa.DataLib.CTableColumn("QuotedID","","Int",7));
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联络人");
			_list.Add("Linker",new EvlaRa.DataLib.CTableColumn("Linker","","VarChar",8));
			_arraylist.Add("LinkEmail");
			_column_list.Add("LinkEmail","联络人EMail");
			_list.Add("LinkEmail",new EvlaRa.DataLib.CTableColumn("LinkEmail","","VarChar",9));
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new EvlaRa.DataLib.CTableColumn("SignDate","","DateTime",10));
			_arraylist.Add("SignAddress");
			_column_list.Add("SignAddress","签约地点");
			_list.Add("SignAddress",new EvlaRa.DataLib.CTableColumn("SignAddress","","VarChar",11));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约公司");
			_list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",12));
			_arraylist.Add("BankID");
			_column_list.Add("BankID","银行");
			_list.Add("BankID",new EvlaRa.DataLib.CTableColumn("BankID","DictBank","Int",13));
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",14));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",15));
			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new EvlaRa.DataLib.CTableColumn("TransferPlace","DictEndPlace","VarChar",16));
			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry","运抵国");
			_list.Add("EndCountry",new EvlaRa.DataLib.CTableColumn("EndCountry","DictCountry","VarChar",17));
			_arraylist.Add("TradeMode");
			_column_list.Add("TradeMode","贸易方式");
			_list.Add("TradeMode",new EvlaRa.DataLib.CTableColumn("TradeMode","DictTradeMode","VarChar",18));
			_arraylist.Add("TrafficMode");
			_column_list.Add("TrafficMode","运输方式");
			_list.Add("TrafficMode",new EvlaRa.DataLib.CTableColumn("TrafficMode","DictTransMode","VarChar",19));
			_arraylist.Add("ReadyDate");
			_column_list.Add("ReadyDate","备货期限");
			_list.Add("ReadyDate",new EvlaRa.DataLib.CTableColumn("ReadyDate","","DateTime",20));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","装运期限");
			_list.Add("ShippingDate",new EvlaRa.DataLib.CTableColumn("ShippingDate","","VarChar",21));
			_arraylist.Add("OverFlowLoad");
			_column_list.Add("OverFlowLoad","溢短装");
			_list.Add("OverFlowLoad",new EvlaRa.DataLib.CTableColumn("OverFlowLoad","","Decimal",22));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar",23));
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new EvlaRa.DataLib.CTableColumn("TransferMode","DictTransshipment","VarChar",24));
			_arraylist.Add("PriceTermID");
			_column_list.Add("PriceTermID","价格术语");
			_list.Add("PriceTermID",new EvlaRa.DataLib.CTableColumn("PriceTermID","DictPriceTerm","Int",25));
			_arraylist.Add("PayModel");
			_column_list.Add("PayModel","付款方式");
			_list.Add("PayModel",new EvlaRa.DataLib.CTableColumn("PayModel","DictPayMode","VarChar",26));
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int",27));
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",28));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",29));
			_arraylist.Add("CustOpName");
			// This caption is the same as the one given to CustOpCode, which the hashtable accepts
			// because only keys must be unique.
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",30));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",31));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",32));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",33));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",34));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","建档时间");
			_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",35));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",36));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",37));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",38));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同");
			_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",39));
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","客户箱");
			_list.Add("BoxID",new EvlaRa.DataLib.CTableColumn("BoxID","","Int",40));
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","产品属性ID号");
			_list.Add("DefaultScheme",new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar",41));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",42));
			_arraylist.Add("ExecTime");
			_column_list.Add("ExecTime","执行时间");
			_list.Add("ExecTime",new EvlaRa.DataLib.CTableColumn("ExecTime","","DateTime",43));
			_arraylist.Add("ExecOpCode");
			_column_list.Add("ExecOpCode","执行操作人");
			_list.Add("ExecOpCode",new EvlaRa.DataLib.CTableColumn("ExecOpCode","","VarChar",44));
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",45));
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",46));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",47));
			_arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode","审批人");
			_list.Add("ApproveOpCode",new EvlaRa.DataLib.CTableColumn("ApproveOpCode","","VarChar",48));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			// This is the last of the 49 registrations, and its position 49 matches the static
			// LineColor property.
			_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",49));
		}
		/// <summary>
		/// Each call returns a fresh instance rather than a shared one, so parameters added to one
		/// instance are not visible through another.
		/// </summary>
		public static CQueryPara_70039 Instance()
		{
			return new CQueryPara_70039();
		}
		
		/// <summary>
		/// This overload records a filter condition: the column, the raw value text and the
		/// comparison operator are wrapped in a CQueryWherePara.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		
		/// <summary>
		/// The int is cast straight to OperationMark. C# enum casts do not check the range, so any
		/// number passes through to the where parameter unchanged.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation)); 
		}
		
		
		/// <summary>
		/// This overload records a column for the select list. The caption supplied here becomes
		/// the alias after "as" in the SQL text.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		
		/// <summary>
		/// This overload records a column for the select list without giving a caption.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		
		
		/// <summary>
		/// This overload opens its own SqlConnection from the current environment's connection
		/// string. The using block disposes it once the inner overload returns.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection conn=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,conn);
			}
		}
		
		
		/// <summary>
		/// Columns and conditions are assembled into separate builders so that each part's
		/// separator can be trimmed before the two are joined.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder sb_column=new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where=new System.Text.StringBuilder();
			string []showkeys=this.ParaDescription.ShowKeys;
			string []wherekeys=this.ParaDescription.WhereKeys;
			// If no show parameters exist, the else branch selects every column with "select *".
			if(showkeys.Length>0)
			{
				sb_column.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_show=this.ParaDescription.GetShowPara(showkeys[i]);
					// Each column is written as "name as caption," and the comma after the last
					// one is removed just below.
					sb_column.Append(v_show.ColumName.Name+" as "+v_show.ShowColumName+",");
				}
				// Removes the trailing comma. For example, "select ID as ID,ContractNo as X,"
				// becomes "select ID as ID,ContractNo as X".
				sb_column.Remove(sb_column.Length-1,1);
				sb_column.Append(" from vo_Contract_TaskEx with (nolock) ");
			}
			else
			{
				sb_column.Append("select * from vo_Contract_TaskEx with (nolock) ");
			}
			if(wherekeys.Length>0)
			{
				sb_where.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_where=this.ParaDescription.GetWherePara(wherekeys[i]);
					// Each condition is written as "name op value and ". ColumValue is inserted
					// exactly as given, so any quotes a string comparison needs must already be
					// part of it.
					sb_where.Append(v_where.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_where.Operation)+" "+v_where.ColumValue+" and ");
				}
				// Removing the last 4 characters drops "and " but keeps the space before it. For
				// example, "ID = 5 and " becomes "ID = 5 ", which is still valid SQL.
				sb_where.Remove(sb_where.Length-4,4);
			}
			// Trim is called on OtherWhere, so it must not be null. A blank value adds nothing.
			if(this.OtherWhere.Trim()!="")
			{
				// Extra text is joined with " and " when conditions already exist. When there are
				// none, it starts the clause with " where " itself.
				if(sb_where.Length>0)
				{
					sb_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					sb_where.Append(" where "+this.OtherWhere);
				}
			}
			// v_sort is appended after a single space and no ORDER BY keyword is added, so the
			// caller must pass the whole clause (for example "order by ID") or an empty string.
			System.Data.DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sb_column.ToString()+sb_where.ToString()+" "+v_sort,v_connection);
			return dt;
		}
		
		
		/// <summary>
		/// As with the non-paged wrapper, this opens and disposes its own connection. The total
		/// count comes back from the inner overload through the out parameter.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(System.Data.SqlClient.SqlConnection conn=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		
		
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// The zero is required, because the count is later passed by ref and must be
			// definitely assigned first. Run can then overwrite it with the total.
			o_allrecord_cnt=0;
			// Here the direction is added to v_sort, so v_sort should end in a bare column
			// expression. For example, "ID" with desc becomes "ID desc", and none leaves "ID" as
			// it is.
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					// Any direction other than none or desc gets " asc".
					v_sort=v_sort+" asc";
				}
			}
			System.Text.StringBuilder sb_column=new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where=new System.Text.StringBuilder();
			string []showkeys=this.ParaDescription.ShowKeys;
			string []wherekeys=this.ParaDescription.WhereKeys;
			// Unlike the non-paged query, only the column list is built here, with no "select" or
			// "from". The view name travels to Run as its own argument.
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_show=this.ParaDescription.GetShowPara(showkeys[i]);
					sb_column.Append(v_show.ColumName.Name+" as "+v_show.ShowColumName+",");
				}
				sb_column.Remove(sb_column.Length-1,1);
			}
			else
			{
				// A bare "*" stands for all columns when no show parameters were added.
				sb_column.Append("*");
			}
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_where=this.ParaDescription.GetWherePara(wherekeys[i]);
					sb_where.Append(v_where.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_where.Operation)+" "+v_where.ColumValue+" and ");
				}
				// The same 4-character trim as in the non-paged query leaves the conditions ending
				// in a single space.
				sb_where.Remove(sb_where.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(sb_where.Length>0)
				{
					sb_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// No " where " keyword is written in this overload, so the where text passed
					// to Run contains only the conditions.
					sb_where.Append(this.OtherWhere);
				}
			}
			// Run receives the view name, the conditions, the columns, the sort text and the
			// paging values as separate arguments, and fills o_allrecord_cnt through ref.
			System.Data.DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Contract_TaskEx",sb_where.ToString(),sb_column.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
}
