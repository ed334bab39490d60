/*
 * Describes the columns of the v_Contract_Pay view for a query-parameter framework and turns
 * collected parameters into SQL against that view. Each static property builds a fresh
 * CTableColumn descriptor, and the private constructor registers the same descriptors, with
 * display labels, into three lookup collections. Callers get an instance through Instance, record
 * where-conditions or shown columns through the Add overloads, which push entries into
 * _propertycollection, and then call a Query overload. Query reads those entries back through
 * ParaDescription together with the OtherWhere text. It either composes a full select statement or
 * hands the column list, filter and sort separately to a paging runner that also reports the total
 * row count.
 */
namespace PelteVio.Pay
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Text;
	using DataComponent.SqlServer;
	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;
	
	/// <summary>
	/// Query-parameter class bound to the v_Contract_Pay view. The view name is held in _viewname
	/// and is also written as a literal in the two Query overloads that build SQL, so renaming the
	/// view means changing all three places.
	/// </summary>
	public class CQueryPara_180165:CQueryParaBase
	{
		/// <summary>
		/// Each access constructs a new CTableColumn from four values: the column name, a second
		/// string that is empty for plain columns and a Dict-prefixed name for others, a SQL type
		/// name and a number. The constructor repeats the same four values, so the two places must
		/// change together.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",2);
			}
		}
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",3);
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",4);
			}
		}
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo","","VarChar",5);
			}
		}
		public static CTableColumn QuotedID
		{
			get
			{
				return new CTableColumn("QuotedID","","Int",6);
			}
		}
		public static CTableColumn Linker
		{
			get
			{
				return new CTableColumn("Linker","","VarChar",7);
			}
		}
		public static CTableColumn LinkEmail
		{
			get
			{
				return new CTableColumn("LinkEmail","","VarChar",8);
			}
		}
		public static CTableColumn ContractKindID
		{
			get
			{
				return new CTableColumn("ContractKindID","","Int",9);
			}
		}
		public static CTableColumn SignDate
		{
			get
			{
				return new CTableColumn("SignDate","","DateTime",10);
			}
		}
		public static CTableColumn SignAddress
		{
			get
			{
				return new CTableColumn("SignAddress","","VarChar",11);
			}
		}
		public static CTableColumn CompanyID
		{
			get
			{
				// CompanyID is the first column with a non-empty second argument. Such a name is
				// also passed for the columns through TrafficMode, and for BatchMode,
				// TransferMode, BoxModelID, PriceTermID and MoneyKindID; every other column passes
				// an empty string.
				return new CTableColumn("CompanyID","DictCompany","Int",12);
			}
		}
		public static CTableColumn BankID
		{
			get
			{
				return new CTableColumn("BankID","DictBankAcco","Int",13);
			}
		}
		public static CTableColumn StartPlace
		{
			get
			{
				return new CTableColumn("StartPlace","DictStartPlace","VarChar",14);
			}
		}
		public static CTableColumn EndPlace
		{
			get
			{
				return new CTableColumn("EndPlace","DictEndPlace","VarChar",15);
			}
		}
		public static CTableColumn TransferPlace
		{
			get
			{
				// TransferPlace passes the same second argument as EndPlace.
				return new CTableColumn("TransferPlace","DictEndPlace","VarChar",16);
			}
		}
		public static CTableColumn EndCountry
		{
			get
			{
				return new CTableColumn("EndCountry","DictCountry","VarChar",17);
			}
		}
		public static CTableColumn TradeMode
		{
			get
			{
				return new CTableColumn("TradeMode","DictTradeMode","VarChar",18);
			}
		}
		public static CTableColumn TrafficMode
		{
			get
			{
				return new CTableColumn("TrafficMode","DictTransMode","VarChar",19);
			}
		}
		public static CTableColumn ReadyDate
		{
			get
			{
				return new CTableColumn("ReadyDate","","DateTime",20);
			}
		}
		public static CTableColumn ShippingDate
		{
			get
			{
				// ShippingDate is declared as VarChar, unlike SignDate and ReadyDate, which are
				// DateTime, so any value supplied for it is treated as text.
				return new CTableColumn("ShippingDate","","VarChar",21);
			}
		}
		public static CTableColumn OverFlowLoad
		{
			get
			{
				return new CTableColumn("OverFlowLoad","","Decimal",22);
			}
		}
		public static CTableColumn BatchMode
		{
			get
			{
				return new CTableColumn("BatchMode","DictBatchMode","VarChar",23);
			}
		}
		public static CTableColumn TransferMode
		{
			get
			{
				return new CTableColumn("TransferMode","DictTransshipment","VarChar",24);
			}
		}
		public static CTableColumn BoxModelID
		{
			get
			{
				return new CTableColumn("BoxModelID","DictCabiNet","Int",25);
			}
		}
		public static CTableColumn PriceTermID
		{
			get
			{
				return new CTableColumn("PriceTermID","DictPriceTerm","Int",26);
			}
		}
		public static CTableColumn PayModel
		{
			get
			{
				return new CTableColumn("PayModel","","VarChar",27);
			}
		}
		public static CTableColumn MoneyKindID
		{
			get
			{
				return new CTableColumn("MoneyKindID","DictCurrency","Int",28);
			}
		}
		public static CTableColumn ExchangeRate
		{
			get
			{
				return new CTableColumn("ExchangeRate","","Decimal",29);
			}
		}
		public static CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo","","VarChar",32);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",33);
			}
		}
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",34);
			}
		}
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode","","VarChar",35);
			}
		}
		public static CTableColumn CustOpName
		{
			get
			{
				// CustOpName passes the same number, 35, as NowCustOpCode, and OpName shares 36
				// with OpCode, so this number alone does not single out one column.
				return new CTableColumn("CustOpName","","VarChar",35);
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",36);
			}
		}
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",36);
			}
		}
		public static CTableColumn ContractMoney
		{
			get
			{
				return new CTableColumn("ContractMoney","","Decimal",37);
			}
		}
		public static CTableColumn ContractCost
		{
			get
			{
				return new CTableColumn("ContractCost","","Decimal",38);
			}
		}
		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode","","VarChar",39);
			}
		}
		public static CTableColumn PayInMoney
		{
			get
			{
				return new CTableColumn("PayInMoney","","Decimal",40);
			}
		}
		public static CTableColumn PayInRate
		{
			get
			{
				return new CTableColumn("PayInRate","","Decimal",41);
			}
		}
		public static CTableColumn PayInTotalMoney
		{
			get
			{
				return new CTableColumn("PayInTotalMoney","","Decimal",42);
			}
		}
		public static CTableColumn YiShou
		{
			get
			{
				return new CTableColumn("YiShou","","Decimal",43);
			}
		}
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus","","Char",44);
			}
		}
		public static CTableColumn TaskOpCode
		{
			get
			{
				return new CTableColumn("TaskOpCode","","VarChar",45);
			}
		}
		public static CTableColumn StockOpCode
		{
			get
			{
				return new CTableColumn("StockOpCode","","VarChar",46);
			}
		}
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus","","Char",47);
			}
		}
		public static CTableColumn bIsCreditinsur
		{
			get
			{
				return new CTableColumn("bIsCreditinsur","","Char",48);
			}
		}
		public static CTableColumn WTID
		{
			get
			{
				return new CTableColumn("WTID","","Int",49);
			}
		}
		public static CTableColumn WTCustName
		{
			get
			{
				return new CTableColumn("WTCustName","","VarChar",50);
			}
		}
		/// <summary>
		/// The constructor is private, so instances come only from Instance. It fills three
		/// collections in step: _arraylist keeps column names in registration order, _column_list
		/// maps each name to its display label, and _list maps each name to its CTableColumn.
		/// Hashtable.Add throws ArgumentException on a repeated key, so registering a name twice
		/// fails at construction.
		/// </summary>
		private CQueryPara_180165()
		{
			// _propertycollection receives the parameters added through the Add overloads; what
			// CQueryParaCollection.Instance returns is decided outside this class.
			_propertycollection = CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The SQL-building Query overloads write the view name as a literal instead of reading
			// this field.
			_viewname="v_Contract_Pay";
       
			// Every column follows the same three-line pattern. To add a column, add a static
			// property above and one such group here, using an identical name key in all three
			// collections.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
       
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",2));
       
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",3));
       
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",4));
       
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",5));
       
			_arraylist.Add("QuotedID");
			_column_list.Add("QuotedID","报价单");
			_list.Add("QuotedID",new CTableColumn("QuotedID","","Int",6));
       
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new CTableColumn("Linker","","VarChar",7));
       
			_arraylist.Add("LinkEmail");
			_column_list.Add("LinkEmail","联系人EMail");
			_list.Add("LinkEmail",new CTableColumn("LinkEmail","","VarChar",8));
       
			_arraylist.Add("ContractKindID");
			_column_list.Add("ContractKindID","合同类型");
			_list.Add("ContractKindID",new CTableColumn("ContractKindID","","Int",9));
       
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new CTableColumn("SignDate","","DateTime",10));
       
			_arraylist.Add("SignAddress");
			_column_list.Add("SignAddress","签约地点");
			_list.Add("SignAddress",new CTableColumn("SignAddress","","VarChar",11));
       
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约公司");
			_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",12));
       
			_arraylist.Add("BankID");
			_column_list.Add("BankID","银行");
			_list.Add("BankID",new CTableColumn("BankID","DictBankAcco","Int",13));
       
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",14));
       
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",15));
       
			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",16));
       
			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry","运抵国");
			_list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",17));
       
			_arraylist.Add("TradeMode");
			_column_list.Add("TradeMode","贸易方式");
			_list.Add("TradeMode",new CTableColumn("TradeMode","DictTradeMode","VarChar",18));
       
			_arraylist.Add("TrafficMode");
			_column_list.Add("TrafficMode","运输方式");
			_list.Add("TrafficMode",new CTableColumn("TrafficMode","DictTransMode","VarChar",19));
       
			_arraylist.Add("ReadyDate");
			_column_list.Add("ReadyDate","备货期限");
			_list.Add("ReadyDate",new CTableColumn("ReadyDate","","DateTime",20));
       
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","装运期限");
			_list.Add("ShippingDate",new CTableColumn("ShippingDate","","VarChar",21));
       
			_arraylist.Add("OverFlowLoad");
			_column_list.Add("OverFlowLoad","溢短装");
			_list.Add("OverFlowLoad",new CTableColumn("OverFlowLoad","","Decimal",22));
       
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",23));
       
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",24));
       
			_arraylist.Add("BoxModelID");
			_column_list.Add("BoxModelID","货柜型号");
			_list.Add("BoxModelID",new CTableColumn("BoxModelID","DictCabiNet","Int",25));
       
			_arraylist.Add("PriceTermID");
			_column_list.Add("PriceTermID","价格术语");
			_list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",26));
       
			_arraylist.Add("PayModel");
			_column_list.Add("PayModel","付款方式");
			_list.Add("PayModel",new CTableColumn("PayModel","","VarChar",27));
       
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",28));
       
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",29));
       
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",32));
       
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",33));
       
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",34));
       
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",35));
       
			_arraylist.Add("CustOpName");
			// CustOpName reuses the label of CustOpCode, and OpName the label of OpCode. Labels
			// may repeat because only the keys must be unique.
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",35));
       
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",36));
       
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",36));
       
			_arraylist.Add("ContractMoney");
			_column_list.Add("ContractMoney","合同总金额");
			_list.Add("ContractMoney",new CTableColumn("ContractMoney","","Decimal",37));
       
			_arraylist.Add("ContractCost");
			_column_list.Add("ContractCost","金额小计汇总");
			_list.Add("ContractCost",new CTableColumn("ContractCost","","Decimal",38));
       
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",39));
       
			_arraylist.Add("PayInMoney");
			_column_list.Add("PayInMoney","收款金额");
			_list.Add("PayInMoney",new CTableColumn("PayInMoney","","Decimal",40));
       
			_arraylist.Add("PayInRate");
			_column_list.Add("PayInRate","预收款比例");
			_list.Add("PayInRate",new CTableColumn("PayInRate","","Decimal",41));
       
			_arraylist.Add("PayInTotalMoney");
			_column_list.Add("PayInTotalMoney","预收款总额");
			_list.Add("PayInTotalMoney",new CTableColumn("PayInTotalMoney","","Decimal",42));
       
			_arraylist.Add("YiShou");
			_column_list.Add("YiShou","已收款金额");
			_list.Add("YiShou",new CTableColumn("YiShou","","Decimal",43));
       
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",44));
       
			_arraylist.Add("TaskOpCode");
			_column_list.Add("TaskOpCode","任务执行人");
			_list.Add("TaskOpCode",new CTableColumn("TaskOpCode","","VarChar",45));
       
			_arraylist.Add("StockOpCode");
			_column_list.Add("StockOpCode","采购执行人");
			_list.Add("StockOpCode",new CTableColumn("StockOpCode","","VarChar",46));
       
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",47));
       
			_arraylist.Add("bIsCreditinsur");
			_column_list.Add("bIsCreditinsur","占用信保");
			_list.Add("bIsCreditinsur",new CTableColumn("bIsCreditinsur","","Char",48));
       
			_arraylist.Add("WTID");
			_column_list.Add("WTID","委托方ID");
			_list.Add("WTID",new CTableColumn("WTID","","Int",49));
       
			_arraylist.Add("WTCustName");
			_column_list.Add("WTCustName","委托方");
			_list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",50));
       
		}
    /// <summary>
    /// Each call runs the constructor again, so all three column collections are rebuilt for every
    /// instance.
    /// </summary>
    public static CQueryPara_180165 Instance()
    {
      return new CQueryPara_180165();
    }

		#region Add
		
		/// <summary>
		/// Records a where-condition by wrapping the column, value text and comparison operator in
		/// a CQueryWherePara. Query later concatenates the value into the SQL as given, so a text
		/// value must already include its quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation)); 

		}

		/// <summary>
		/// Same as the previous overload, but takes the operator as an int and casts it to
		/// OperationMark. The C# cast does not check that the int names a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation)); 

		}

		/// <summary>
		/// Records a shown column with an explicit display name, which Query emits as "column as
		/// name".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname)); 

		}

		/// <summary>
		/// Records a shown column without a display name, so the name Query puts after "as" is
		/// whatever CQueryShowPara supplies for it.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname)); 

		}
		#endregion

		#region Query
		/// <summary>
		/// 查询
		/// </summary>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// Opens a connection from the current environment's connection string and delegates to
			// the next overload. The using block disposes the connection once that call has
			// returned its DataTable.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_connection);
			}
		}
		/// <summary>
		/// 通过指定上下文查询
		/// </summary>
		/// <returns></returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			// v_show collects the select clause and v_where the filter. They are joined with the
			// sort text only at the end.
			StringBuilder v_show = new StringBuilder();
			StringBuilder v_where = new StringBuilder();

			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			// With no shown columns recorded, the else branch selects every column of the view.
			if(v_showkeys.Length > 0)
			{	
				v_show.Append("select ");
				for(int i = 0; i < v_showkeys.Length; i ++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
					// Example: column CustName shown as Name appends "CustName as Name,". The
					// trailing comma after the last entry is removed right after the loop.
					v_show.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_show.Remove(v_show.Length - 1, 1);
				// with (nolock) is a SQL Server table hint that makes the read take no shared
				// locks.
				v_show.Append(" from v_Contract_Pay with (nolock) ");
			}
			else
			{
				v_show.Append("select * from v_Contract_Pay with (nolock) ");
			}

			if(v_wherekeys.Length > 0)
			{
				v_where.Append(" where ");
				for(int i = 0; i < v_wherekeys.Length; i ++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					// Each condition is written as "column operator value and ", where
					// ConvertClass.ConvertOperationMark turns the enum into operator text and the
					// value is appended verbatim.
					v_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Only four characters of the trailing " and " are removed, which leaves one
				// space. Example: "ID = 5 and " becomes "ID = 5 ".
				v_where.Remove(v_where.Length - 4, 4);
			}

			// OtherWhere is free SQL text. It is joined to the generated conditions with "and", or
			// it follows "where" on its own when there are none.
			if(OtherWhere.Trim() != "")
			{
				if(v_where.Length > 0)
				{
					v_where.Append(" and " + OtherWhere);
				}
				else
				{
					v_where.Append(" where " + OtherWhere);
				}
			}

   #region DataComponent
			// v_sort is appended after a single space with nothing added, so it must be a complete
			// clause or empty.
			DataTable v_return = CSqlServerDataQueryAcess.Instance().Run(v_show.ToString() + v_where.ToString() + " " + v_sort, v_connection);
			return v_return;
			#endregion 
    
		}

		/// <summary>
		/// o_allrecord_cnt is assigned before the using block because an out parameter must be
		/// definitely assigned; the inner overload sets it again.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// With direction none, v_sort is passed on unchanged. Example: v_sort "SignDate" with
			// desc becomes "SignDate desc". Here v_sort is handed to the runner as its own
			// argument instead of being appended to a statement.
			if(v_orderdirection != OrderDirection.none )
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			// Unlike the non-paged overload, these builders carry no select, from or where
			// keywords. The runner receives the view name, filter, column list and sort as
			// separate arguments.
			StringBuilder v_show = new StringBuilder();
			StringBuilder v_where = new StringBuilder();

			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
    
      	if(v_showkeys.Length > 0)
			{	
				for(int i = 0; i < v_showkeys.Length; i ++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
					v_show.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_show.Remove(v_show.Length - 1, 1);
			}
			else
			{
				// "*" takes the place of the column list when no shown columns were recorded.
				v_show.Append("*");
			}
			if(v_wherekeys.Length > 0)
			{
				for(int i = 0; i < v_wherekeys.Length; i ++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// As in the non-paged overload, four characters are removed, so one trailing space
				// remains after the last condition.
				v_where.Remove(v_where.Length - 4, 4);
			}

			if(OtherWhere.Trim() != "")
			{
				if(v_where.Length > 0)
				{
					v_where.Append(" and " + OtherWhere);
				}
				else
				{
					// With no generated conditions, OtherWhere becomes the whole filter without a
					// where keyword, which matches the keyword-free format of v_where above.
					v_where.Append(OtherWhere);
				}
			}

			#region DataComponent

				// o_allrecord_cnt is passed by ref so Run can write the total count into it.
				// v_pagesize and v_pageindex are forwarded unchanged, so how the page index is
				// counted is decided by Run.
				DataTable v_return = CSqlServerDataQueryAcess.Instance().Run("v_Contract_Pay",v_where.ToString(), v_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
				return v_return ;
				
			#endregion
		}
		#endregion
	}
}
