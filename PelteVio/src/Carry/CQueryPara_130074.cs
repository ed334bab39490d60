/*
 * Describes the columns of the view vo_CarryDetail_Import and builds queries against it from
 * caller-chosen display and filter columns. A caller gets an object from Instance, registers
 * display columns and where conditions through the Add overloads, optionally sets OtherWhere, then
 * calls one of the Query methods. The Query methods read the registered entries back through the
 * inherited ParaDescription and either concatenate a full select statement or hand the pieces to a
 * paging runner that also reports the total row count. Each column is described in two places, the
 * static properties and the constructor tables, and both must carry the same arguments.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Carry
{
	/// <summary>
	/// Query parameter type for the vo_CarryDetail_Import view; only Instance can create it because
	/// the constructor is private.
	/// </summary>
	public class CQueryPara_130074 : CQueryParaBase
	{
		#region 属性描述
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, carrying the column
		/// name, a second value (empty for most columns, a Dict-prefixed name for the rest), the
		/// SQL type name and an ordinal that runs 1 to 42 in declaration order; callers pass these
		/// objects to the Add overloads.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn CarryInvoiceNo
		{
			get
			{
				return new CTableColumn("CarryInvoiceNo","","VarChar",2);
			}
		}
		public static CTableColumn CarryDate
		{
			get
			{
				return new CTableColumn("CarryDate","","DateTime",3);
			}
		}
		public static CTableColumn CustId
		{
			get
			{
				return new CTableColumn("CustId","","Int",4);
			}
		}
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",5);
			}
		}
		public static CTableColumn CompanyId
		{
			get
			{
				// One of the columns whose second argument is not empty; the constructor entry for
				// CompanyId repeats the same four arguments.
				return new CTableColumn("CompanyId","DictCompany","Int",6);
			}
		}
		public static CTableColumn SaleContractId
		{
			get
			{
				return new CTableColumn("SaleContractId","","Int",7);
			}
		}
		public static CTableColumn SaleContractNo
		{
			get
			{
				return new CTableColumn("SaleContractNo","","VarChar",8);
			}
		}
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo","","VarChar",9);
			}
		}
		public static CTableColumn TransMode
		{
			get
			{
				return new CTableColumn("TransMode","DictTransMode","VarChar",10);
			}
		}
		public static CTableColumn TargetCountry
		{
			get
			{
				return new CTableColumn("TargetCountry","DictCountry","VarChar",11);
			}
		}
		public static CTableColumn StartPlace
		{
			get
			{
				return new CTableColumn("StartPlace","DictStartPlace","VarChar",12);
			}
		}
		public static CTableColumn EndPlace
		{
			get
			{
				return new CTableColumn("EndPlace","DictEndPlace","VarChar",13);
			}
		}
		public static CTableColumn TransferPlace
		{
			get
			{
				// TransferPlace reuses DictEndPlace rather than a name of its own, matching its
				// constructor entry.
				return new CTableColumn("TransferPlace","DictEndPlace","VarChar",14);
			}
		}
		public static CTableColumn PayMode
		{
			get
			{
				return new CTableColumn("PayMode","DictPayMode","VarChar",15);
			}
		}
		public static CTableColumn BankId
		{
			get
			{
				return new CTableColumn("BankId","DictBankAcco","Int",16);
			}
		}
		public static CTableColumn MoneyKind
		{
			get
			{
				return new CTableColumn("MoneyKind","DictCurrency","Char",17);
			}
		}
		public static CTableColumn ExchangeRate
		{
			get
			{
				return new CTableColumn("ExchangeRate","","Decimal",18);
			}
		}
		public static CTableColumn PriceTerm
		{
			get
			{
				return new CTableColumn("PriceTerm","DictPriceTerm","Char",19);
			}
		}
		public static CTableColumn ShippingDate
		{
			get
			{
				return new CTableColumn("ShippingDate","","DateTime",20);
			}
		}
		public static CTableColumn RakeOffMoney
		{
			get
			{
				return new CTableColumn("RakeOffMoney","","Decimal",21);
			}
		}
		public static CTableColumn FCTotalMoney
		{
			get
			{
				return new CTableColumn("FCTotalMoney","","Decimal",22);
			}
		}
		public static CTableColumn EDesc
		{
			get
			{
				return new CTableColumn("EDesc","","VarChar",23);
			}
		}
		public static CTableColumn CreditID
		{
			get
			{
				return new CTableColumn("CreditID","","Int",24);
			}
		}
		public static CTableColumn CreditNo
		{
			get
			{
				return new CTableColumn("CreditNo","","VarChar",25);
			}
		}
		public static CTableColumn BatchMode
		{
			get
			{
				return new CTableColumn("BatchMode","DictBatchMode","VarChar",26);
			}
		}
		public static CTableColumn ValidDate
		{
			get
			{
				return new CTableColumn("ValidDate","","DateTime",27);
			}
		}
		public static CTableColumn WTID
		{
			get
			{
				return new CTableColumn("WTID","","Int",28);
			}
		}
		public static CTableColumn WTCustName
		{
			get
			{
				return new CTableColumn("WTCustName","","VarChar",29);
			}
		}
		public static CTableColumn TransferMode
		{
			get
			{
				return new CTableColumn("TransferMode","DictTransshipment","VarChar",30);
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",31);
			}
		}
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",32);
			}
		}
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",33);
			}
		}
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",34);
			}
		}
		public static CTableColumn TransOpCode
		{
			get
			{
				return new CTableColumn("TransOpCode","","VarChar",35);
			}
		}
		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode","","VarChar",36);
			}
		}
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode","","VarChar",37);
			}
		}
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus","","Char",38);
			}
		}
		public static CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo","","VarChar",39);
			}
		}
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",40);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",41);
			}
		}
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus","","Char",42);
			}
		}
		#endregion

		/// <summary>
		/// Fills three parallel tables keyed by column name: _arraylist keeps the declaration
		/// order, which an unordered Hashtable cannot give, _column_list maps each name to its
		/// display caption, and _list maps each name to its CTableColumn.
		/// </summary>
		private CQueryPara_130074()
		{
			// The Add overloads store show and where parameters in this collection.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The view name is also written literally into both Query builders, so renaming the
			// view means changing all three places.
			_viewname = "vo_CarryDetail_Import";
			_arraylist.Add("ID");
			// Hashtable.Add throws on a duplicate key, so every column name added in this
			// constructor must be unique; captions are values and may repeat, as the WTID and
			// WTCustName entries do.
			_column_list.Add("ID","ID");
			// Must match the static ID property exactly; the two definitions are independent
			// copies with nothing tying them together.
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("CarryInvoiceNo");
			_column_list.Add("CarryInvoiceNo","发票号");
			_list.Add("CarryInvoiceNo",new CTableColumn("CarryInvoiceNo","","VarChar",2));
			_arraylist.Add("CarryDate");
			_column_list.Add("CarryDate","制单日期");
			_list.Add("CarryDate",new CTableColumn("CarryDate","","DateTime",3));
			_arraylist.Add("CustId");
			_column_list.Add("CustId","客户");
			_list.Add("CustId",new CTableColumn("CustId","","Int",4));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",5));
			_arraylist.Add("CompanyId");
			_column_list.Add("CompanyId","签约公司");
			_list.Add("CompanyId",new CTableColumn("CompanyId","DictCompany","Int",6));
			_arraylist.Add("SaleContractId");
			_column_list.Add("SaleContractId","销售合同");
			_list.Add("SaleContractId",new CTableColumn("SaleContractId","","Int",7));
			_arraylist.Add("SaleContractNo");
			_column_list.Add("SaleContractNo","销售合同号");
			_list.Add("SaleContractNo",new CTableColumn("SaleContractNo","","VarChar",8));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",9));
			_arraylist.Add("TransMode");
			_column_list.Add("TransMode","运输方式");
			_list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",10));
			_arraylist.Add("TargetCountry");
			_column_list.Add("TargetCountry","抵运国");
			_list.Add("TargetCountry",new CTableColumn("TargetCountry","DictCountry","VarChar",11));
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",12));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",13));
			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",14));
			_arraylist.Add("PayMode");
			_column_list.Add("PayMode","付款方式");
			_list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","VarChar",15));
			_arraylist.Add("BankId");
			_column_list.Add("BankId","银行");
			_list.Add("BankId",new CTableColumn("BankId","DictBankAcco","Int",16));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Char",17));
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",18));
			_arraylist.Add("PriceTerm");
			_column_list.Add("PriceTerm","价格术语");
			_list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","Char",19));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","信用证装期");
			_list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",20));
			_arraylist.Add("RakeOffMoney");
			_column_list.Add("RakeOffMoney","佣金金额");
			_list.Add("RakeOffMoney",new CTableColumn("RakeOffMoney","","Decimal",21));
			_arraylist.Add("FCTotalMoney");
			_column_list.Add("FCTotalMoney","总金额");
			_list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",22));
			_arraylist.Add("EDesc");
			_column_list.Add("EDesc","英文货名");
			_list.Add("EDesc",new CTableColumn("EDesc","","VarChar",23));
			_arraylist.Add("CreditID");
			_column_list.Add("CreditID","信用证ID");
			_list.Add("CreditID",new CTableColumn("CreditID","","Int",24));
			_arraylist.Add("CreditNo");
			_column_list.Add("CreditNo","信用证编号");
			_list.Add("CreditNo",new CTableColumn("CreditNo","","VarChar",25));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",26));
			_arraylist.Add("ValidDate");
			_column_list.Add("ValidDate","信用证效期");
			_list.Add("ValidDate",new CTableColumn("ValidDate","","DateTime",27));
			_arraylist.Add("WTID");
			_column_list.Add("WTID","委托客户");
			_list.Add("WTID",new CTableColumn("WTID","","Int",28));
			_arraylist.Add("WTCustName");
			_column_list.Add("WTCustName","委托客户");
			_list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",29));
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",30));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",31));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",32));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",33));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",34));
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",35));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",36));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",37));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",38));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",39));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",40));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",41));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",42));
		}

		/// <summary>
		/// Returns a new object on every call, so parameters added to one object do not show up in
		/// any other.
		/// </summary>
		public static CQueryPara_130074 Instance()
		{
			return new CQueryPara_130074();
		}

		/// <summary>
		/// Registers a where condition pairing the column with a value and a comparison operator;
		/// the value is stored as given.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Same as the enum overload, but casts the int straight to OperationMark, so the number
		/// must match one of that enum's values.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Registers a display column that the Query methods select under the supplied alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Registers a display column without an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Opens a connection from the environment's current connection string and disposes it once
		/// the inner Query returns, which is after the DataTable has been produced.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}

		/// <summary>
		/// Builds the whole statement as one string: the select list or *, then the registered
		/// where conditions, then OtherWhere, then v_sort, which is appended after a space exactly
		/// as given, so it must be empty or text that can legally follow the where clause.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder showColumn = new StringBuilder();
			StringBuilder whereColumn = new StringBuilder();
			string[] showKeys =  ParaDescription.ShowKeys;
			string[] whereKeys =  ParaDescription.WhereKeys;
			// With no display columns every column of the view is returned; otherwise each key
			// becomes "Name as Alias,".
			if(showKeys.Length > 0)
			{
				showColumn.Append("select ");
				for(int i=0;i<showKeys.Length;i++)
				{
					CQueryShowPara sp = ParaDescription.GetShowPara(showKeys[i]);
					showColumn.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
				}
				// Drops the trailing comma; for two show keys aliased A and B the text becomes
				// "select ID as A,CustName as B from vo_CarryDetail_Import with (nolock) ".
				showColumn.Remove(showColumn.Length - 1,1);
				showColumn.Append(" from vo_CarryDetail_Import with (nolock) ");
			}
			else
			{
				showColumn.Append("select * from vo_CarryDetail_Import with (nolock) ");
			}
			if(whereKeys.Length > 0)
			{
				whereColumn.Append(" where ");
				for(int j=0;j<whereKeys.Length;j++)
				{
					CQueryWherePara wp = ParaDescription.GetWherePara(whereKeys[j]);
					// ColumValue is inserted as is, so any quotes a string or date comparison
					// needs must already be part of the value.
					whereColumn.Append(wp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wp.Operation) + " " + wp.ColumValue + " and ");
				}
				// Each condition ends with " and ", and removing the last four characters leaves a
				// trailing space: "ID = 5 and " becomes "ID = 5 ".
				whereColumn.Remove(whereColumn.Length - 4,4);
			}
			// OtherWhere is added as raw SQL, joined with " and " when registered conditions exist
			// and introduced with " where " when none do.
			if(OtherWhere.Trim() != "")
			{
				if(whereColumn.Length > 0)
				{
					whereColumn.Append(" and " + OtherWhere);
				}
				else
				{
					whereColumn.Append(" where " + OtherWhere);
				}
			}
			// The final text is the select part, then the where part, then a space, then v_sort.
			return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showColumn.ToString() + whereColumn.ToString() + " " + v_sort,v_connection);
		}

		/// <summary>
		/// Assigns the out count first, since C# requires it before the value can be passed on,
		/// then delegates on a connection that is disposed once the call returns.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}

		/// <summary>
		/// Paged variant: builds the select list and the where text separately, without the select
		/// and where keywords, and lets the runner assemble and page the statement, returning the
		/// total match count through o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Adds the direction to the sort text, so "CarryDate" with desc becomes "CarryDate
			// desc"; with none the sort text passes through unchanged.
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
			System.Text.StringBuilder show = new StringBuilder();
			System.Text.StringBuilder where = new StringBuilder();
			string[] showKeys =  ParaDescription.ShowKeys;
			string[] whereKeys =  ParaDescription.WhereKeys;
			// Builds the bare column list, or "*" when no display columns were registered, because
			// the runner adds the rest of the statement itself.
			if(showKeys.Length > 0)
			{
				for(int i=0;i<showKeys.Length;i++)
				{
					CQueryShowPara sp = ParaDescription.GetShowPara(showKeys[i]);
					show.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
				}
				show.Remove(show.Length - 1,1);
			}
			else
			{
				show.Append("*");
			}
			// Same condition chaining and four-character trim as the unpaged query; the text
			// carries no leading "where".
			if(whereKeys.Length > 0)
			{
				for(int j=0;j<whereKeys.Length;j++)
				{
					// Condition values are inserted as stored, so the quoting rule of the unpaged
					// query applies here too.
					CQueryWherePara wp = ParaDescription.GetWherePara(whereKeys[j]);
					where.Append(wp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wp.Operation) + " " + wp.ColumValue + " and ");
				}
				where.Remove(where.Length - 4,4);
			}
			// OtherWhere is joined with " and " after registered conditions, or used alone when
			// there are none, again without a "where" keyword.
			if(OtherWhere.Trim() != "")
			{
				if(where.Length > 0)
				{
					where.Append(" and " + OtherWhere);
				}
				else
				{
					where.Append(OtherWhere);
				}
			}
			// Passes the view name, where text, column list, sort, page size and page index to the
			// runner, which fills o_allrecord_cnt through the ref argument.
			return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_CarryDetail_Import",where.ToString(),show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		}
	}
}
