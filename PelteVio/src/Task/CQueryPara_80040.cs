/**********************************************
 * 系统名称: 进出口贸易管理系统
 * 模块名称: 业务合同管理
 * 类 名 称: CQueryPara_80040
 * 类 说 明: 查询参数:业务合同查询
 **********************************************/
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
namespace PelteVio.Task
{
	/// <summary>
	/// Builds and runs SQL queries against the view vo_Contract_TaskEx, which holds contract task
	/// rows. Static properties and the private constructor describe the same 49 columns, each with
	/// a name, a type and an ordinal. Callers get an object from Instance(), then use the Add
	/// overloads to put filter and display parameters into _propertycollection. A Query overload
	/// then reads the show and where keys from ParaDescription and joins them into text. The
	/// non-paged path sends one full statement to CSqlServerDataQueryAcess. The paged path sends
	/// separate column, condition and sort fragments, and gets the total row count back through a
	/// ref argument.
	/// </summary>
	public class CQueryPara_80040:CQueryParaBase
	{
		#region 可查询的列信息
		/// <summary>
		/// Each static getter builds a new CTableColumn on every access, passing the column name,
		/// then an empty string or a Dict* name, then the SQL type name and an ordinal from 1 to
		/// 49. These arguments repeat the entries added in the constructor, so a change to a column
		/// must be made in both places to stay consistent.
		/// </summary>
		public static CTableColumn ID
		{
		    get { return new CTableColumn("ID","","Int",1); }
		}
		public static CTableColumn ParentID
		{
		    get { return new CTableColumn("ParentID","","Int",2); }
		}
		public static CTableColumn CustID
		{
		    get { return new CTableColumn("CustID","","Int",3); }
		}
		public static CTableColumn ContractNo
		{
		    get { return new CTableColumn("ContractNo","","VarChar",4); }
		}
		public static CTableColumn CustContractNo
		{
		    get { return new CTableColumn("CustContractNo","","VarChar",5); }
		}
		public static CTableColumn CustName
		{
		    get { return new CTableColumn("CustName","","VarChar",6); }
		}
		public static CTableColumn QuotedID
		{
		    get { return new CTableColumn("QuotedID","","Int",7); }
		}
		public static CTableColumn Linker
		{
		    get { return new CTableColumn("Linker","","VarChar",8); }
		}
		public static CTableColumn LinkEmail
		{
		    get { return new CTableColumn("LinkEmail","","VarChar",9); }
		}
		public static CTableColumn SignDate
		{
		    get { return new CTableColumn("SignDate","","DateTime",10); }
		}
		public static CTableColumn SignAddress
		{
		    get { return new CTableColumn("SignAddress","","VarChar",11); }
		}
		public static CTableColumn CompanyID
		{
		    get { return new CTableColumn("CompanyID","DictCompany","Int",12); }
		}
		public static CTableColumn BankID
		{
		    get { return new CTableColumn("BankID","DictBank","Int",13); }
		}
		public static CTableColumn StartPlace
		{
		    get { return new CTableColumn("StartPlace","DictStartPlace","VarChar",14); }
		}
		public static CTableColumn EndPlace
		{
		    get { return new CTableColumn("EndPlace","DictEndPlace","VarChar",15); }
		}
		/// <summary>
		/// Shares DictEndPlace with EndPlace as its second argument, unlike the other Dict*
		/// columns, which each have their own name.
		/// </summary>
		public static CTableColumn TransferPlace
		{
		    get { return new CTableColumn("TransferPlace","DictEndPlace","VarChar",16); }
		}
		public static CTableColumn EndCountry
		{
		    get { return new CTableColumn("EndCountry","DictCountry","VarChar",17); }
		}
		public static CTableColumn TradeMode
		{
		    get { return new CTableColumn("TradeMode","DictTradeMode","VarChar",18); }
		}
		public static CTableColumn TrafficMode
		{
		    get { return new CTableColumn("TrafficMode","DictTransMode","VarChar",19); }
		}
		public static CTableColumn ReadyDate
		{
		    get { return new CTableColumn("ReadyDate","","DateTime",20); }
		}
		/// <summary>
		/// Declared as VarChar, not DateTime like the other date columns, so any comparison on this
		/// column is against text.
		/// </summary>
		public static CTableColumn ShippingDate
		{
		    get { return new CTableColumn("ShippingDate","","VarChar",21); }
		}
		public static CTableColumn OverFlowLoad
		{
		    get { return new CTableColumn("OverFlowLoad","","Decimal",22); }
		}
		public static CTableColumn BatchMode
		{
		    get { return new CTableColumn("BatchMode","DictBatchMode","VarChar",23); }
		}
		public static CTableColumn TransferMode
		{
		    get { return new CTableColumn("TransferMode","DictTransshipment","VarChar",24); }
		}
		public static CTableColumn PriceTermID
		{
		    get { return new CTableColumn("PriceTermID","DictPriceTerm","Int",25); }
		}
		public static CTableColumn PayModel
		{
		    get { return new CTableColumn("PayModel","DictPayMode","VarChar",26); }
		}
		public static CTableColumn MoneyKindID
		{
		    get { return new CTableColumn("MoneyKindID","DictCurrency","Int",27); }
		}
		public static CTableColumn ExchangeRate
		{
		    get { return new CTableColumn("ExchangeRate","","Decimal",28); }
		}
		public static CTableColumn CustOpCode
		{
		    get { return new CTableColumn("CustOpCode","","VarChar",29); }
		}
		public static CTableColumn CustOpName
		{
		    get { return new CTableColumn("CustOpName","","VarChar",30); }
		}
		public static CTableColumn OpCode
		{
		    get { return new CTableColumn("OpCode","","VarChar",31); }
		}
		public static CTableColumn OpName
		{
		    get { return new CTableColumn("OpName","","VarChar",32); }
		}
		public static CTableColumn CurrOpCode
		{
		    get { return new CTableColumn("CurrOpCode","","VarChar",33); }
		}
		public static CTableColumn Memo
		{
		    get { return new CTableColumn("Memo","","VarChar",34); }
		}
		public static CTableColumn CreateTime
		{
		    get { return new CTableColumn("CreateTime","","DateTime",35); }
		}
		public static CTableColumn EditTime
		{
		    get { return new CTableColumn("EditTime","","DateTime",36); }
		}
		public static CTableColumn NowCustOpCode
		{
		    get { return new CTableColumn("NowCustOpCode","","VarChar",37); }
		}
		public static CTableColumn Status
		{
		    get { return new CTableColumn("Status","","Char",38); }
		}
		public static CTableColumn ContractID
		{
		    get { return new CTableColumn("ContractID","","Int",39); }
		}
		public static CTableColumn BoxID
		{
		    get { return new CTableColumn("BoxID","","Int",40); }
		}
		public static CTableColumn DefaultScheme
		{
		    get { return new CTableColumn("DefaultScheme","","VarChar",41); }
		}
		public static CTableColumn ExecStatus
		{
		    get { return new CTableColumn("ExecStatus","","Char",42); }
		}
		public static CTableColumn ExecTime
		{
		    get { return new CTableColumn("ExecTime","","DateTime",43); }
		}
		public static CTableColumn ExecOpCode
		{
		    get { return new CTableColumn("ExecOpCode","","VarChar",44); }
		}
		public static CTableColumn ApproveFlowID
		{
		    get { return new CTableColumn("ApproveFlowID","","Int",45); }
		}
		public static CTableColumn ApproveLevel
		{
		    get { return new CTableColumn("ApproveLevel","","Int",46); }
		}
		public static CTableColumn ApproveStatus
		{
		    get { return new CTableColumn("ApproveStatus","","Char",47); }
		}
		public static CTableColumn ApproveOpCode
		{
		    get { return new CTableColumn("ApproveOpCode","","VarChar",48); }
		}
		public static CTableColumn LineColor
		{
		    get { return new CTableColumn("LineColor","","Int",49); }
		}
		#endregion

		/// <summary>
		/// Private, so instances are only created through Instance(). Fills three parallel
		/// structures in one fixed order: _arraylist keeps column names in ordinal order,
		/// _column_list maps each name to its display caption, and _list maps each name to its
		/// CTableColumn. Hashtable.Add throws ArgumentException on a duplicate key, so each column
		/// name may appear only once. Captions may repeat: CustOpCode and CustOpName share one
		/// caption, as do OpCode and OpName.
		/// </summary>
		private CQueryPara_80040()
		{
            this._propertycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
			// The same view name also appears as a literal in both Query builders, so renaming the
			// view means editing those strings as well.
			this._viewname = "vo_Contract_TaskEx";
			this._arraylist.Add("ID");
            this._column_list.Add("ID", "ID");
			this._list.Add("ID", new CTableColumn("ID","","Int",1));
			this._arraylist.Add("ParentID");
            this._column_list.Add("ParentID", "父结点");
			this._list.Add("ParentID", new CTableColumn("ParentID","","Int",2));
			this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "客户");
			this._list.Add("CustID", new CTableColumn("CustID","","Int",3));
			this._arraylist.Add("ContractNo");
            this._column_list.Add("ContractNo", "合同编号");
			this._list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar",4));
			this._arraylist.Add("CustContractNo");
            this._column_list.Add("CustContractNo", "客户合同号");
			this._list.Add("CustContractNo", new CTableColumn("CustContractNo","","VarChar",5));
			this._arraylist.Add("CustName");
            this._column_list.Add("CustName", "客户名称");
			this._list.Add("CustName", new CTableColumn("CustName","","VarChar",6));
			this._arraylist.Add("QuotedID");
            this._column_list.Add("QuotedID", "报价单");
			this._list.Add("QuotedID", new CTableColumn("QuotedID","","Int",7));
			this._arraylist.Add("Linker");
            this._column_list.Add("Linker", "联络人");
			this._list.Add("Linker", new CTableColumn("Linker","","VarChar",8));
			this._arraylist.Add("LinkEmail");
            this._column_list.Add("LinkEmail", "联络人EMail");
			this._list.Add("LinkEmail", new CTableColumn("LinkEmail","","VarChar",9));
			this._arraylist.Add("SignDate");
            this._column_list.Add("SignDate", "签约日期");
			this._list.Add("SignDate", new CTableColumn("SignDate","","DateTime",10));
			this._arraylist.Add("SignAddress");
            this._column_list.Add("SignAddress", "签约地点");
			this._list.Add("SignAddress", new CTableColumn("SignAddress","","VarChar",11));
			this._arraylist.Add("CompanyID");
            this._column_list.Add("CompanyID", "签约公司");
			this._list.Add("CompanyID", new CTableColumn("CompanyID","DictCompany","Int",12));
			this._arraylist.Add("BankID");
            this._column_list.Add("BankID", "银行");
			this._list.Add("BankID", new CTableColumn("BankID","DictBank","Int",13));
			this._arraylist.Add("StartPlace");
            this._column_list.Add("StartPlace", "起运地");
			this._list.Add("StartPlace", new CTableColumn("StartPlace","DictStartPlace","VarChar",14));
			this._arraylist.Add("EndPlace");
            this._column_list.Add("EndPlace", "目的地");
			this._list.Add("EndPlace", new CTableColumn("EndPlace","DictEndPlace","VarChar",15));
			this._arraylist.Add("TransferPlace");
            this._column_list.Add("TransferPlace", "转运地");
			this._list.Add("TransferPlace", new CTableColumn("TransferPlace","DictEndPlace","VarChar",16));
			this._arraylist.Add("EndCountry");
            this._column_list.Add("EndCountry", "运抵国");
			this._list.Add("EndCountry", new CTableColumn("EndCountry","DictCountry","VarChar",17));
			this._arraylist.Add("TradeMode");
            this._column_list.Add("TradeMode", "贸易方式");
			this._list.Add("TradeMode", new CTableColumn("TradeMode","DictTradeMode","VarChar",18));
			this._arraylist.Add("TrafficMode");
            this._column_list.Add("TrafficMode", "运输方式");
			this._list.Add("TrafficMode", new CTableColumn("TrafficMode","DictTransMode","VarChar",19));
			this._arraylist.Add("ReadyDate");
            this._column_list.Add("ReadyDate", "备货期限");
			this._list.Add("ReadyDate", new CTableColumn("ReadyDate","","DateTime",20));
			this._arraylist.Add("ShippingDate");
            this._column_list.Add("ShippingDate", "装运期限");
			this._list.Add("ShippingDate", new CTableColumn("ShippingDate","","VarChar",21));
			this._arraylist.Add("OverFlowLoad");
            this._column_list.Add("OverFlowLoad", "溢短装");
			this._list.Add("OverFlowLoad", new CTableColumn("OverFlowLoad","","Decimal",22));
			this._arraylist.Add("BatchMode");
            this._column_list.Add("BatchMode", "分批装运");
			this._list.Add("BatchMode", new CTableColumn("BatchMode","DictBatchMode","VarChar",23));
			this._arraylist.Add("TransferMode");
            this._column_list.Add("TransferMode", "转船运输");
			this._list.Add("TransferMode", new CTableColumn("TransferMode","DictTransshipment","VarChar",24));
			this._arraylist.Add("PriceTermID");
            this._column_list.Add("PriceTermID", "价格术语");
			this._list.Add("PriceTermID", new CTableColumn("PriceTermID","DictPriceTerm","Int",25));
			this._arraylist.Add("PayModel");
            this._column_list.Add("PayModel", "付款方式");
			this._list.Add("PayModel", new CTableColumn("PayModel","DictPayMode","VarChar",26));
			this._arraylist.Add("MoneyKindID");
            this._column_list.Add("MoneyKindID", "币种");
			this._list.Add("MoneyKindID", new CTableColumn("MoneyKindID","DictCurrency","Int",27));
			this._arraylist.Add("ExchangeRate");
            this._column_list.Add("ExchangeRate", "汇率");
			this._list.Add("ExchangeRate", new CTableColumn("ExchangeRate","","Decimal",28));
			this._arraylist.Add("CustOpCode");
            this._column_list.Add("CustOpCode", "业务员");
			this._list.Add("CustOpCode", new CTableColumn("CustOpCode","","VarChar",29));
			this._arraylist.Add("CustOpName");
            this._column_list.Add("CustOpName", "业务员");
			this._list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",30));
			this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "操作员");
			this._list.Add("OpCode", new CTableColumn("OpCode","","VarChar",31));
			this._arraylist.Add("OpName");
            this._column_list.Add("OpName", "操作员");
			this._list.Add("OpName", new CTableColumn("OpName","","VarChar",32));
			this._arraylist.Add("CurrOpCode");
            this._column_list.Add("CurrOpCode", "客户业务员");
			this._list.Add("CurrOpCode", new CTableColumn("CurrOpCode","","VarChar",33));
			this._arraylist.Add("Memo");
            this._column_list.Add("Memo", "备注");
			this._list.Add("Memo", new CTableColumn("Memo","","VarChar",34));
			this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime", "建档时间");
			this._list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",35));
			this._arraylist.Add("EditTime");
            this._column_list.Add("EditTime", "编辑时间");
			this._list.Add("EditTime", new CTableColumn("EditTime","","DateTime",36));
			this._arraylist.Add("NowCustOpCode");
            this._column_list.Add("NowCustOpCode", "当前业务员");
			this._list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode","","VarChar",37));
			this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
			this._list.Add("Status", new CTableColumn("Status","","Char",38));
			this._arraylist.Add("ContractID");
            this._column_list.Add("ContractID", "销售合同");
			this._list.Add("ContractID", new CTableColumn("ContractID","","Int",39));
			this._arraylist.Add("BoxID");
            this._column_list.Add("BoxID", "客户箱");
			this._list.Add("BoxID", new CTableColumn("BoxID","","Int",40));
			this._arraylist.Add("DefaultScheme");
            this._column_list.Add("DefaultScheme", "产品属性ID号");
			this._list.Add("DefaultScheme", new CTableColumn("DefaultScheme","","VarChar",41));
			this._arraylist.Add("ExecStatus");
            this._column_list.Add("ExecStatus", "执行状态");
			this._list.Add("ExecStatus", new CTableColumn("ExecStatus","","Char",42));
			this._arraylist.Add("ExecTime");
            this._column_list.Add("ExecTime", "执行时间");
			this._list.Add("ExecTime", new CTableColumn("ExecTime","","DateTime",43));
			this._arraylist.Add("ExecOpCode");
            this._column_list.Add("ExecOpCode", "执行操作人");
			this._list.Add("ExecOpCode", new CTableColumn("ExecOpCode","","VarChar",44));
			this._arraylist.Add("ApproveFlowID");
            this._column_list.Add("ApproveFlowID", "审批流程");
			this._list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID","","Int",45));
			this._arraylist.Add("ApproveLevel");
            this._column_list.Add("ApproveLevel", "审批级别");
			this._list.Add("ApproveLevel", new CTableColumn("ApproveLevel","","Int",46));
			this._arraylist.Add("ApproveStatus");
            this._column_list.Add("ApproveStatus", "审批状态");
			this._list.Add("ApproveStatus", new CTableColumn("ApproveStatus","","Char",47));
			this._arraylist.Add("ApproveOpCode");
            this._column_list.Add("ApproveOpCode", "审批人");
			this._list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode","","VarChar",48));
			this._arraylist.Add("LineColor");
            this._column_list.Add("LineColor", "记录颜色");
			this._list.Add("LineColor", new CTableColumn("LineColor","","Int",49));
		}

		#region 共有属性/方法

		/// <summary>
		/// Runs the private constructor on every call, so each caller gets a freshly built object
		/// with all three column lists filled again.
		/// </summary>
		public static CQueryPara_80040 Instance()
		{
			return new CQueryPara_80040();
		}

		/// <summary>
		/// Wraps a column, its comparison value and an operator in a where parameter. The value is
		/// later put into the SQL text as written. A string value such as HT001 must therefore
		/// arrive with its own quotes, as 'HT001', for the condition to be valid SQL.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Casts the int to OperationMark without a range check. A C# enum cast keeps any integer,
		/// so an undefined number reaches ConvertClass.ConvertOperationMark unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Registers a display column with an alias. The Query builders write it as Name as
		/// ShowColumName, so the alias becomes the DataTable column name.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Registers a display column without passing an alias to CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Opens a connection from the current environment's connection string inside a using
		/// block. The connection is disposed when the inner Query returns, and the DataTable it
		/// produced is handed back to the caller.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}

		/// <summary>
		/// Produces one full statement: select list, then the conditions from the Add calls, then
		/// OtherWhere, then v_sort. v_sort is appended raw after a space, so it must contain its
		/// own order by keyword or be empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder csql = new StringBuilder();
			StringBuilder wheresql = new StringBuilder();
			string[] para_showkeys = ParaDescription.ShowKeys;
		    string[] para_wherekeys = ParaDescription.WhereKeys;
			int icnt;
			// Without show parameters the query falls back to select *, so every view column is
			// returned under its own name.
			if(para_showkeys.Length > 0)
			{
				csql.Append("select ");
				for(icnt=0; icnt<para_showkeys.Length; icnt++)
				{
					CQueryShowPara para_show = ParaDescription.GetShowPara(para_showkeys[icnt]);
		            // Every item ends with a comma so the loop needs no first-item check. Example:
		            // ContractNo with alias A and CustName with alias B give "select ContractNo as
		            // A,CustName as B,".
		            csql.Append(para_show.ColumName.Name+" as "+para_show.ShowColumName+",");
				}
				// Drops that last comma, turning the example into "select ContractNo as A,CustName
				// as B".
				csql.Remove(csql.Length-1,1);
				// The with (nolock) table hint makes SQL Server read the view without taking
				// shared locks.
				csql.Append(" from vo_Contract_TaskEx with (nolock) ");
			}
			else
			{
				csql.Append("select * from vo_Contract_TaskEx with (nolock) ");
			}

			if(para_wherekeys.Length > 0)
			{
				wheresql.Append(" where ");
				// Conditions are always joined with and; this builder has no way to express or
				// between Add calls. Example: ID with value 5 becomes " where ID <op> 5 and ",
				// where <op> is the text from ConvertOperationMark.
				for(icnt=0; icnt<para_wherekeys.Length; icnt++)
				{
					CQueryWherePara para_where = ParaDescription.GetWherePara(para_wherekeys[icnt]);
					wheresql.Append(para_where.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para_where.Operation)+" "+para_where.ColumValue+" and ");
				}
				// Removes the last four characters, "and ", of the trailing " and ". " where ID
				// <op> 5 and " becomes " where ID <op> 5 " with a harmless trailing space.
				wheresql.Remove(wheresql.Length-4,4);
			}
			// OtherWhere is free SQL text from the base class, added after the Add conditions. The
			// where keyword is written only if no Add condition already opened the clause.
			// Example: with no Add conditions and OtherWhere "Status='1'", the result is " where
			// Status='1'".
			if(this.OtherWhere.Trim()!="")
			{
				if(wheresql.Length>0)
				{
					wheresql.Append(" and "+this.OtherWhere);
				}
				else
				{
					wheresql.Append(" where "+this.OtherWhere);
				}
			}

			// Pieces are joined as select + where + a space + v_sort. An empty v_sort just leaves
			// a trailing space.
			DataTable m_reqdt = CSqlServerDataQueryAcess.Instance().Run(csql.ToString()+wheresql.ToString()+" "+v_sort,v_connection);

			return m_reqdt;
		}

		public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Passes out o_allrecord_cnt to the overload that also takes a connection, inside a
			// using block. The count that overload writes is the count the caller sees.
			o_allrecord_cnt = 0;
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}

		/// <summary>
		/// Builds fragments instead of a full statement: a column list without select, and
		/// conditions without where. Both go to the paged Run together with the view name, the
		/// sort, the page size and the page index.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Must be assigned here because the variable is passed by ref to Run below, and C#
			// requires a ref argument to be definitely assigned.
			o_allrecord_cnt = 0;
			// Here v_sort names the sort column without an order by keyword, and the direction
			// word is added to it. Example: "SignDate" with desc becomes "SignDate desc", with asc
			// becomes "SignDate asc", and with none stays "SignDate".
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

			StringBuilder csql = new StringBuilder();
			StringBuilder wheresql = new StringBuilder();
			string[] para_showkeys = ParaDescription.ShowKeys;
		    string[] para_wherekeys = ParaDescription.WhereKeys;
			int icnt;
			if(para_showkeys.Length > 0)
			{
				for(icnt=0; icnt<para_showkeys.Length; icnt++)
				{
					CQueryShowPara para_show = ParaDescription.GetShowPara(para_showkeys[icnt]);
		            // Builds the same aliased, comma-separated list as the non-paged overload, but
		            // with no select keyword or from clause.
		            csql.Append(para_show.ColumName.Name+" as "+para_show.ShowColumName+",");
				}
				csql.Remove(csql.Length-1,1);
			}
			else
			{
				// With no show parameters the column fragment is just "*".
				csql.Append("*");
			}
			
			if(para_wherekeys.Length > 0)
			{
				for(icnt=0; icnt<para_wherekeys.Length; icnt++)
				{
					CQueryWherePara para_where = ParaDescription.GetWherePara(para_wherekeys[icnt]);
					wheresql.Append(para_where.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para_where.Operation)+" "+para_where.ColumValue+" and ");
				}
				// As in the non-paged overload, this strips the trailing "and ". Example: "ID <op>
				// 5 and " becomes "ID <op> 5 ", with no leading where.
				wheresql.Remove(wheresql.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(wheresql.Length>0)
				{
					wheresql.Append(" and "+this.OtherWhere);
				}
				else
				{
					// Unlike the non-paged overload, no where keyword is added, so Run receives
					// bare condition text in every case.
					wheresql.Append(this.OtherWhere);
				}
			}

			// Run receives the view name, conditions, columns, sort, page size and page index, and
			// writes the total row count back through o_allrecord_cnt.
			DataTable m_reqdt = CSqlServerDataQueryAcess.Instance().Run("vo_Contract_TaskEx",wheresql.ToString(),csql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return m_reqdt;
		}

		#endregion
	}
}
