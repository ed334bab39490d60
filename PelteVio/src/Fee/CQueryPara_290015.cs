/*
 * Builds and runs SQL Server queries against the vo_Stock_Import view over a fixed catalogue of
 * fifty columns. Callers get an object from Instance, register output columns and filter
 * conditions through the Add overloads into _propertycollection, then call one of the Query
 * overloads. Each Query reads the registrations back through ParaDescription, builds a select list
 * and a where clause joined with and, adds OtherWhere, and hands the text to
 * CSqlServerDataQueryAcess.Instance().Run. The overloads without a connection create a
 * SqlConnection from the current connection string and delegate to the overloads that take one;
 * the paged ones also report a total record count.
 */
using System;
using System.Collections;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using PelteVio.Fee;



namespace PelteVio.Fee{
	/// <summary>
	/// Each column's CTableColumn arguments are written twice, once in its static property and once
	/// in the constructor, and the two copies match one for one in name, second argument, type name
	/// and ordinal.
	/// </summary>
	public class CQueryPara_290015: CQueryParaBase
    {
		
		
		
        /// <summary>
        /// Every getter builds a fresh CTableColumn, so two reads of ID give distinct objects with
        /// equal arguments. The last argument is the column's ordinal, running from 1 here to 50 at
        /// CreateTime.
        /// </summary>
        public static CTableColumn ID
        {
             get { return new CTableColumn("ID","","Int",1); }

        }
		
        public static CTableColumn StockNo
        {
             get { return new CTableColumn("StockNo","","VarChar",2); }

        }
		
        public static CTableColumn CompanyID
        {
             // The second argument is empty for most columns. Only CompanyID, StockType,
             // StockTypeDt, MoneyKind, ApproveStatus, ExecStatus and BoxModelID set it, each to a
             // name beginning with Dict.
             get { return new CTableColumn("CompanyID","DictCompany","Int",3); }

        }
		
        public static CTableColumn CustID
        {
             get { return new CTableColumn("CustID","","Int",4); }

        }
		
        public static CTableColumn CustName
        {
             get { return new CTableColumn("CustName","","VarChar",5); }

        }
		
        public static CTableColumn StockType
        {
             get { return new CTableColumn("StockType","DictGoodType","Int",6); }

        }
		
        public static CTableColumn StockTypeDt
        {
             get { return new CTableColumn("StockTypeDt","DictGoodTypeDt","Int",7); }

        }
		
        public static CTableColumn SaleContractID
        {
             get { return new CTableColumn("SaleContractID","","Int",8); }

        }
		
        public static CTableColumn Linker
        {
             get { return new CTableColumn("Linker","","VarChar",9); }

        }
		
        public static CTableColumn SignDate
        {
             get { return new CTableColumn("SignDate","","DateTime",10); }

        }
		
        public static CTableColumn DeliverDate
        {
             get { return new CTableColumn("DeliverDate","","DateTime",11); }

        }
		
        public static CTableColumn Address
        {
             get { return new CTableColumn("Address","","VarChar",12); }

        }
		
        public static CTableColumn TrackOpName
        {
             get { return new CTableColumn("TrackOpName","","VarChar",13); }

        }
		
        public static CTableColumn ContractNo
        {
             get { return new CTableColumn("ContractNo","","VarChar",14); }

        }
		
        public static CTableColumn CustContractNo
        {
             get { return new CTableColumn("CustContractNo","","VarChar",15); }

        }
		
        public static CTableColumn SaleCustName
        {
             get { return new CTableColumn("SaleCustName","","VarChar",16); }

        }
		
        public static CTableColumn BatchMode
        {
             get { return new CTableColumn("BatchMode","","VarChar",17); }

        }
		
        public static CTableColumn TransferMode
        {
             get { return new CTableColumn("TransferMode","","VarChar",18); }

        }
		
        public static CTableColumn SaleCustID
        {
             get { return new CTableColumn("SaleCustID","","Int",19); }

        }
		
        public static CTableColumn StartPlace
        {
             get { return new CTableColumn("StartPlace","","VarChar",20); }

        }
		
        public static CTableColumn EndPlace
        {
             get { return new CTableColumn("EndPlace","","VarChar",21); }

        }
		
        public static CTableColumn PayModel
        {
             get { return new CTableColumn("PayModel","","VarChar",22); }

        }
		
        public static CTableColumn PriceTermID
        {
             get { return new CTableColumn("PriceTermID","","Int",23); }

        }
		
        public static CTableColumn TrafficMode
        {
             get { return new CTableColumn("TrafficMode","","VarChar",24); }

        }
		
        public static CTableColumn EndCountry
        {
             get { return new CTableColumn("EndCountry","","VarChar",25); }

        }
		
        public static CTableColumn BankID
        {
             get { return new CTableColumn("BankID","","Int",26); }

        }
		
        public static CTableColumn RMBRate
        {
             get { return new CTableColumn("RMBRate","","Decimal",27); }

        }
		
        public static CTableColumn USDRate
        {
             get { return new CTableColumn("USDRate","","Decimal",28); }

        }
		
        public static CTableColumn EarnestRate
        {
             get { return new CTableColumn("EarnestRate","","Decimal",29); }

        }
		
        public static CTableColumn EarnestMoney
        {
             get { return new CTableColumn("EarnestMoney","","Decimal",30); }

        }
		
        public static CTableColumn NoNoticeNum
        {
             get { return new CTableColumn("NoNoticeNum","","Decimal",31); }

        }
		
        public static CTableColumn NoShipNum
        {
             get { return new CTableColumn("NoShipNum","","Decimal",32); }

        }
		
        public static CTableColumn TrackOpCode
        {
             get { return new CTableColumn("TrackOpCode","","VarChar",33); }

        }
		
        public static CTableColumn OpName
        {
             get { return new CTableColumn("OpName","","VarChar",34); }

        }
		
        public static CTableColumn MoneyKind
        {
             get { return new CTableColumn("MoneyKind","DictCurrency","Int",35); }

        }
		
        public static CTableColumn OpCode
        {
             get { return new CTableColumn("OpCode","","VarChar",36); }

        }
		
        public static CTableColumn Memo
        {
             get { return new CTableColumn("Memo","","VarChar",37); }

        }
		
        public static CTableColumn CustOpCode
        {
             get { return new CTableColumn("CustOpCode","","VarChar",38); }

        }
		
        public static CTableColumn CustOpName
        {
             get { return new CTableColumn("CustOpName","","VarChar",39); }

        }
		
        public static CTableColumn CurrOpCode
        {
             get { return new CTableColumn("CurrOpCode","","VarChar",40); }

        }
		
        public static CTableColumn NowCustOpCode
        {
             get { return new CTableColumn("NowCustOpCode","","VarChar",41); }

        }
		
        /// <summary>
        /// ApproveStatus, ExecStatus, InvoiceStatus and Status are the only columns typed Char.
        /// </summary>
        public static CTableColumn ApproveStatus
        {
             get { return new CTableColumn("ApproveStatus","DictApproveStatus","Char",42); }

        }
		
        public static CTableColumn ExecStatus
        {
             get { return new CTableColumn("ExecStatus","DictExecStatus","Char",43); }

        }
		
        public static CTableColumn InvoiceStatus
        {
             get { return new CTableColumn("InvoiceStatus","","Char",44); }

        }
		
        public static CTableColumn Status
        {
             get { return new CTableColumn("Status","","Char",45); }

        }
		
        public static CTableColumn ProviderNo
        {
             get { return new CTableColumn("ProviderNo","","VarChar",46); }

        }
		
        public static CTableColumn ShippingDate
        {
             // ShippingDate is typed VarChar, unlike SignDate, DeliverDate and CreateTime, which
             // are typed DateTime.
             get { return new CTableColumn("ShippingDate","","VarChar",47); }

        }
		
        public static CTableColumn BoxModelID
        {
             get { return new CTableColumn("BoxModelID","DictCabiNet","Int",48); }

        }
		
        public static CTableColumn StockTypeName
        {
             get { return new CTableColumn("StockTypeName","","VarChar",49); }

        }
		
        public static CTableColumn CreateTime
        {
             get { return new CTableColumn("CreateTime","","DateTime",50); }

        }
		

		/// <summary>
		/// The constructor is private, so Instance is the only way to obtain an object. It fills
		/// three collections with the same fifty keys in ordinal order. _arraylist keeps that
		/// order, _column_list maps each key to a display label, and _list maps each key to its
		/// CTableColumn. ID maps to itself, and every other key maps to a caption.
		/// </summary>
		private CQueryPara_290015()
		{

			// This collection holds the show and where parameters that the Add overloads register.
			this._propertycollection = CQueryParaCollection.Instance();
			// Hashtable.Add throws ArgumentException on a duplicate key, so each key below may
			// appear only once. Listing a column twice makes construction fail.
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();

			// _viewname records the view, but the Query methods below write vo_Stock_Import as
			// literal text. Renaming the view means changing those places as well.
			this._viewname = "vo_Stock_Import";
			

			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new CTableColumn("ID","","Int",1));

			this._arraylist.Add("StockNo");
			this._column_list.Add("StockNo","采购合同");
			this._list.Add("StockNo",new CTableColumn("StockNo","","VarChar",2));

			this._arraylist.Add("CompanyID");
			this._column_list.Add("CompanyID","签约单位");
			this._list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",3));

			this._arraylist.Add("CustID");
			this._column_list.Add("CustID","供应商ID");
			this._list.Add("CustID",new CTableColumn("CustID","","Int",4));

			this._arraylist.Add("CustName");
			this._column_list.Add("CustName","供应商名称");
			this._list.Add("CustName",new CTableColumn("CustName","","VarChar",5));

			this._arraylist.Add("StockType");
			this._column_list.Add("StockType","采购类型");
			this._list.Add("StockType",new CTableColumn("StockType","DictGoodType","Int",6));

			this._arraylist.Add("StockTypeDt");
			this._column_list.Add("StockTypeDt","采购类型明细");
			this._list.Add("StockTypeDt",new CTableColumn("StockTypeDt","DictGoodTypeDt","Int",7));

			this._arraylist.Add("SaleContractID");
			this._column_list.Add("SaleContractID","销售合同ID");
			this._list.Add("SaleContractID",new CTableColumn("SaleContractID","","Int",8));

			this._arraylist.Add("Linker");
			this._column_list.Add("Linker","联系人");
			this._list.Add("Linker",new CTableColumn("Linker","","VarChar",9));

			this._arraylist.Add("SignDate");
			this._column_list.Add("SignDate","签约日期");
			this._list.Add("SignDate",new CTableColumn("SignDate","","DateTime",10));

			this._arraylist.Add("DeliverDate");
			this._column_list.Add("DeliverDate","交货日期");
			this._list.Add("DeliverDate",new CTableColumn("DeliverDate","","DateTime",11));

			this._arraylist.Add("Address");
			this._column_list.Add("Address","交货地点");
			this._list.Add("Address",new CTableColumn("Address","","VarChar",12));

			this._arraylist.Add("TrackOpName");
			this._column_list.Add("TrackOpName","跟单员");
			this._list.Add("TrackOpName",new CTableColumn("TrackOpName","","VarChar",13));

			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","销售合同");
			this._list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",14));

			this._arraylist.Add("CustContractNo");
			this._column_list.Add("CustContractNo","销售客户合同");
			this._list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",15));

			this._arraylist.Add("SaleCustName");
			this._column_list.Add("SaleCustName","客户名称");
			this._list.Add("SaleCustName",new CTableColumn("SaleCustName","","VarChar",16));

			this._arraylist.Add("BatchMode");
			this._column_list.Add("BatchMode","分批装");
			this._list.Add("BatchMode",new CTableColumn("BatchMode","","VarChar",17));

			this._arraylist.Add("TransferMode");
			this._column_list.Add("TransferMode","转船运输");
			this._list.Add("TransferMode",new CTableColumn("TransferMode","","VarChar",18));

			this._arraylist.Add("SaleCustID");
			this._column_list.Add("SaleCustID","客户ID");
			this._list.Add("SaleCustID",new CTableColumn("SaleCustID","","Int",19));

			this._arraylist.Add("StartPlace");
			this._column_list.Add("StartPlace","起运地");
			this._list.Add("StartPlace",new CTableColumn("StartPlace","","VarChar",20));

			this._arraylist.Add("EndPlace");
			this._column_list.Add("EndPlace","目的地");
			this._list.Add("EndPlace",new CTableColumn("EndPlace","","VarChar",21));

			this._arraylist.Add("PayModel");
			this._column_list.Add("PayModel","付款方式");
			this._list.Add("PayModel",new CTableColumn("PayModel","","VarChar",22));

			this._arraylist.Add("PriceTermID");
			this._column_list.Add("PriceTermID","价格术语");
			this._list.Add("PriceTermID",new CTableColumn("PriceTermID","","Int",23));

			this._arraylist.Add("TrafficMode");
			this._column_list.Add("TrafficMode","运输方式");
			this._list.Add("TrafficMode",new CTableColumn("TrafficMode","","VarChar",24));

			this._arraylist.Add("EndCountry");
			this._column_list.Add("EndCountry","抵运国");
			this._list.Add("EndCountry",new CTableColumn("EndCountry","","VarChar",25));

			this._arraylist.Add("BankID");
			this._column_list.Add("BankID","银行");
			this._list.Add("BankID",new CTableColumn("BankID","","Int",26));

			this._arraylist.Add("RMBRate");
			this._column_list.Add("RMBRate","人民币汇率");
			this._list.Add("RMBRate",new CTableColumn("RMBRate","","Decimal",27));

			this._arraylist.Add("USDRate");
			this._column_list.Add("USDRate","美元汇率");
			this._list.Add("USDRate",new CTableColumn("USDRate","","Decimal",28));

			this._arraylist.Add("EarnestRate");
			this._column_list.Add("EarnestRate","定金比率");
			this._list.Add("EarnestRate",new CTableColumn("EarnestRate","","Decimal",29));

			this._arraylist.Add("EarnestMoney");
			this._column_list.Add("EarnestMoney","定金金额");
			this._list.Add("EarnestMoney",new CTableColumn("EarnestMoney","","Decimal",30));

			this._arraylist.Add("NoNoticeNum");
			this._column_list.Add("NoNoticeNum","未通知数量");
			this._list.Add("NoNoticeNum",new CTableColumn("NoNoticeNum","","Decimal",31));

			this._arraylist.Add("NoShipNum");
			this._column_list.Add("NoShipNum","未出运数量");
			this._list.Add("NoShipNum",new CTableColumn("NoShipNum","","Decimal",32));

			this._arraylist.Add("TrackOpCode");
			// TrackOpCode gets the same display label as TrackOpName, and OpCode the same as
			// OpName. _column_list is keyed by column name, so repeated labels are accepted.
			this._column_list.Add("TrackOpCode","跟单员");
			this._list.Add("TrackOpCode",new CTableColumn("TrackOpCode","","VarChar",33));

			this._arraylist.Add("OpName");
			this._column_list.Add("OpName","操作员");
			this._list.Add("OpName",new CTableColumn("OpName","","VarChar",34));

			this._arraylist.Add("MoneyKind");
			this._column_list.Add("MoneyKind","币种");
			this._list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",35));

			this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员");
			this._list.Add("OpCode",new CTableColumn("OpCode","","VarChar",36));

			this._arraylist.Add("Memo");
			this._column_list.Add("Memo","备注");
			this._list.Add("Memo",new CTableColumn("Memo","","VarChar",37));

			this._arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode","业务员");
			this._list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",38));

			this._arraylist.Add("CustOpName");
			this._column_list.Add("CustOpName","业务员名称");
			this._list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",39));

			this._arraylist.Add("CurrOpCode");
			this._column_list.Add("CurrOpCode","销售业务员");
			this._list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",40));

			this._arraylist.Add("NowCustOpCode");
			this._column_list.Add("NowCustOpCode","当前业务员");
			this._list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",41));

			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",42));

			this._arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus","执行状态");
			this._list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",43));

			this._arraylist.Add("InvoiceStatus");
			this._column_list.Add("InvoiceStatus","开票状态");
			this._list.Add("InvoiceStatus",new CTableColumn("InvoiceStatus","","Char",44));

			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status","","Char",45));

			this._arraylist.Add("ProviderNo");
			this._column_list.Add("ProviderNo","厂商编号");
			this._list.Add("ProviderNo",new CTableColumn("ProviderNo","","VarChar",46));

			this._arraylist.Add("ShippingDate");
			this._column_list.Add("ShippingDate","装运期限");
			this._list.Add("ShippingDate",new CTableColumn("ShippingDate","","VarChar",47));

			this._arraylist.Add("BoxModelID");
			this._column_list.Add("BoxModelID","柜型");
			this._list.Add("BoxModelID",new CTableColumn("BoxModelID","DictCabiNet","Int",48));

			this._arraylist.Add("StockTypeName");
			this._column_list.Add("StockTypeName","产品类型");
			this._list.Add("StockTypeName",new CTableColumn("StockTypeName","","VarChar",49));

			this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","建档时间");
			this._list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",50));

		}

		/// <summary>
		/// Returns a new object on every call rather than a cached one.
		/// </summary>
		public static  CQueryPara_290015   Instance()
		{
			return new CQueryPara_290015();
		}


		/// <summary>
		/// Registers a filter. The column, its value text and the comparison become a
		/// CQueryWherePara, which Query later writes out as column, mark and value.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Same as the overload above, but the operation arrives as an int. A C# enum cast accepts
		/// any int without checking, so callers must pass the value of an OperationMark member.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Registers an output column with an alias. Query emits it as "Name as alias", so the
		/// alias must be valid inside a SQL select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Registers an output column through the single-argument CQueryShowPara.Instance, with no
		/// alias passed in.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Creates a SqlConnection from the current connection string and passes it to the
		/// two-argument Query. The using block disposes the connection once that call has returned
		/// its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {

                return this.Query(v_sort, v_connection);
            }
		}

		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			// The select text and the where text are built separately, because the OtherWhere step
			// must know whether a where clause already exists.
			StringBuilder v_strsql = new StringBuilder();
			StringBuilder v_strsql_where = new StringBuilder(); 



			string[] v_arraystr = ParaDescription.ShowKeys;
			string[] v_arraystr_where = ParaDescription.WhereKeys;


			// Example: StockNo aliased A and CustName aliased B produce "select StockNo as
			// A,CustName as B,", and the Remove below drops the final comma. With no show keys,
			// the query falls back to every column of the view.
			if (v_arraystr.Length > 0)
			{
				v_strsql.Append("select ");
				for (int i=0;i<v_arraystr.Length;i++)
				{
					CQueryShowPara v_p = ParaDescription.GetShowPara(v_arraystr[i]);
					v_strsql.Append(v_p.ColumName.Name + " as " + v_p.ShowColumName + ",");
				}
				v_strsql.Remove(v_strsql.Length-1,1);
				// with (nolock) is the SQL Server hint that reads without taking shared locks.
				// Results can therefore include rows from transactions that have not committed.
				v_strsql.Append(" from vo_Stock_Import with (nolock) ");
			}
			else
			{
				v_strsql.Append("select * from vo_Stock_Import with (nolock) ");
			}

			// Registered conditions are joined only with and. ColumValue is inserted exactly as
			// given, so a VarChar value must already carry its SQL quotes, for example 'A01'
			// rather than A01.
			if (v_arraystr_where.Length > 0)
			{
				v_strsql_where.Append(" where ");
				for (int i=0;i<v_arraystr_where.Length;i++)
				{
					CQueryWherePara v_p = ParaDescription.GetWherePara(v_arraystr_where[i]);
					v_strsql_where.Append(v_p.ColumName.Name + " " + v_p.Operation.ConvertOperationMark()  + " " + v_p.ColumValue + " and ");
				}
				// Each condition ends with " and " (five characters). Removing the last four
				// leaves a trailing space. If the mark renders as =, then " where ID = 5 and "
				// becomes " where ID = 5 ".
				v_strsql_where.Remove(v_strsql_where.Length-4,4);
			}

			// OtherWhere is raw SQL. It is joined with and after any registered conditions, or it
			// opens the where clause itself when there are none. Calling Trim on it throws if it
			// is null, so it must be non-null here.
			if(this.OtherWhere.Trim() != "")
			{
				if (v_strsql_where.Length > 0)
				{
					v_strsql_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					v_strsql_where.Append(" where " + this.OtherWhere);
				}
			}

			// The sort text is appended verbatim after a space. It must therefore be empty or a
			// complete trailing clause such as "order by SignDate desc"; this overload adds no
			// direction of its own.
			DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_strsql.ToString() + v_strsql_where.ToString() + " " + v_sort,v_connection);
			
		
			return v_dt;
		}

		/// <summary>
		/// Paged entry point. It creates a connection from the current connection string and
		/// delegates, and the total count comes back through the inner call's out parameter.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned. It starts at zero here and is then overwritten by
			// the nested Query.
			o_allrecord_cnt = 0;

            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {

                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }

		}


		/// <summary>
		/// Unlike the unpaged overload, this one builds only the column list and the condition
		/// text, with no "select", "from" or "where". It passes those pieces, together with the
		/// view name, sort, page size and page index, to a Run overload that returns the page and
		/// fills in the total count.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
			{
				// Zeroed first because it is passed by ref to Run below, and C# requires a ref
				// argument to be definitely assigned.
				o_allrecord_cnt = 0;

				// Here v_sort is a bare sort expression. With desc, "SignDate" becomes "SignDate
				// desc"; with asc it becomes "SignDate asc"; with none it is passed on unchanged.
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

			StringBuilder v_strsql = new StringBuilder();
			StringBuilder v_strsql_where = new StringBuilder(); 

			string[] v_arraystr = ParaDescription.ShowKeys;
			string[] v_arraystr_where = ParaDescription.WhereKeys;

			if (v_arraystr.Length > 0)
			{
				for (int i=0;i<v_arraystr.Length;i++)
				{
					CQueryShowPara v_p = ParaDescription.GetShowPara(v_arraystr[i]);
					v_strsql.Append(v_p.ColumName.Name + " as " + v_p.ShowColumName + ",");
				}
				v_strsql.Remove(v_strsql.Length-1,1);
			}
			else
			{
				// With no show columns the list is "*", the same fallback the unpaged query uses.
				v_strsql.Append("*");
			}

			if (v_arraystr_where.Length > 0)
			{
				for (int i=0;i<v_arraystr_where.Length;i++)
				{
					CQueryWherePara v_p = ParaDescription.GetWherePara(v_arraystr_where[i]);
					v_strsql_where.Append(v_p.ColumName.Name + " " + v_p.Operation.ConvertOperationMark()  + " " + v_p.ColumValue + " and ");
				}
				v_strsql_where.Remove(v_strsql_where.Length-4,4);
			}

			// OtherWhere is joined with and after registered conditions. When there are none, it
			// is passed alone with no "where" keyword, just as the registered conditions also omit
			// it in this overload.
			if(this.OtherWhere.Trim() != "")
			{
				if (v_strsql_where.Length > 0)
				{
					v_strsql_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					v_strsql_where.Append(this.OtherWhere);
				}
			}
			
				// The rows of the requested page are returned, and o_allrecord_cnt holds whatever
				// count Run writes back through the ref argument.
				DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Stock_Import",v_strsql_where.ToString(),v_strsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
			return v_dt;
				
		}
	}
}
