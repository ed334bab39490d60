/*
 * Describes the columns of the vo_BillSettle view and builds SQL SELECT statements against it,
 * either as one result set or as one page. Each column is declared twice: once as a static
 * CTableColumn property that callers pass to the Add overloads, and once in the constructor's
 * name-keyed tables. The Add overloads store either a filter condition (column, value, operator)
 * or an output column (column, optional alias) in _propertycollection. The Query overloads then
 * read the output and filter keys from ParaDescription, join them into select-list and condition
 * text, and hand that text to CSqlServerDataQueryAcess. The no-connection overloads open their own
 * connection from the current environment and pass it to the overload that takes a connection.
 */
namespace PelteVio.Bill
{
	using System;
	
	/// <summary>
	/// Query parameter set bound to one view; the base class supplies the fields filled in the
	/// constructor and the ParaDescription and OtherWhere members read by Query.
	/// </summary>
	public class CQueryPara_200077 : EvlaRa.DataLib.CQueryParaBase
	{
		
		/// <summary>
		/// Each static column property builds a new CTableColumn on every get: the column name, a
		/// second name that is empty for plain columns, the SQL type name as text, and an ordinal;
		/// the constructor repeats the same four arguments, so a change here must be made there
		/// too.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ParentID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ParentID","","Int",2);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn InvoiceNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",3);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn InvoiceDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InvoiceDate","","DateTime",4);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CustID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustID","","Int",5);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",6);
			}
		}
		
		/// <summary>
		/// Unlike ID, this column passes a Dict-prefixed name as the second argument, as do the
		/// other columns that carry one, such as PriceTerm, MoneyKind and the three country
		/// columns.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SettleMode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SettleMode","DictSettleMode","VarChar",7);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn PriceTerm
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm","VarChar",9);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn SettleDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SettleDate","","DateTime",9);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CreditID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CreditID","","Int",11);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn MoneyKind
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",12);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn BankID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BankID","DictBankAcco","Int",13);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ShippingDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ShippingDate","","DateTime",13);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn DeliverDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("DeliverDate","","VarChar",20);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn BatchMode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar",21);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn TransferMode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TransferMode","DictTransshipment","VarChar",22);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CustOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",25);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CustOpName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",26);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn OpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",27);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn OpName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",28);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CurrOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",29);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CreateTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",30);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn EditTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",31);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CustBoxID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustBoxID","","Int",32);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CompanyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",34);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn PropertyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PropertyID","","VarChar",35);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Status","","Char",36);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn BoatNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BoatNo","","VarChar",36);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn GetNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GetNo","","VarChar",38);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn GetDates
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GetDates","","DateTime",39);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn TradeCountry
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TradeCountry","DictCountry","VarChar",39);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ConsumeCountry
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ConsumeCountry","DictCountry","VarChar",40);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn EndCountry
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("EndCountry","DictCountry","VarChar",41);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn BoatName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BoatName","","VarChar",42);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ETD
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ETD","","DateTime",44);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ETA
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ETA","","DateTime",45);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn StartPlace
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",46);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn EndPlace
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",47);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn NowCustOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",47);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn TransferPlace
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TransferPlace","DictEndPlace","VarChar",48);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn TradeMode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TradeMode","DictTradeMode","VarChar",49);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn TransMode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",50);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CarriageMode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CarriageMode","","VarChar",51);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn SupplyPlace
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplyPlace","","VarChar",53);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ContnerAndSealNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ContnerAndSealNo","","VarChar",63);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn TrayNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TrayNum","","Int",67);
			}
		}
		
		/// <summary>
		/// The last declared column; a new column needs a property like this one plus the three
		/// matching entries at the end of the constructor.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",70);
			}
		}
		
		/// <summary>
		/// Private, so instances come only from Instance(); fills three parallel tables keyed by
		/// the same column names, in the same order as the static properties.
		/// </summary>
		private CQueryPara_200077()
		{
            // The collection that every Add overload writes into; it is set before any Add call
            // can be made.
            this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance(); 
            // _list maps each column name to its CTableColumn, _column_list maps it to label text,
            // and _arraylist keeps the names in declaration order, which neither Hashtable
            // preserves.
            this._list = new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            // Holds the same view name that both Query overloads write literally into their SQL,
            // so renaming the view means changing it here and in both Query bodies.
            this._viewname = "vo_BillSettle";
            // Hashtable.Add throws ArgumentException on a key it already holds, so every column
            // name added below must be unique; label text may repeat, as with CustOpCode and
            // CustOpName.
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "单证ID");
            this._list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",1)); 
            this._arraylist.Add("ParentID");
            this._column_list.Add("ParentID", "树结构ID");
            this._list.Add("ParentID", new EvlaRa.DataLib.CTableColumn("ParentID","","Int",2)); 
            this._arraylist.Add("InvoiceNo");
            this._column_list.Add("InvoiceNo", "发票号码");
            this._list.Add("InvoiceNo", new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",3)); 
            this._arraylist.Add("InvoiceDate");
            this._column_list.Add("InvoiceDate", "发票日期");
            this._list.Add("InvoiceDate", new EvlaRa.DataLib.CTableColumn("InvoiceDate","","DateTime",4)); 
            this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "客户编号");
            this._list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID","","Int",5)); 
            this._arraylist.Add("ContractNo");
            this._column_list.Add("ContractNo", "合同编号");
            this._list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",6)); 
            this._arraylist.Add("SettleMode");
            this._column_list.Add("SettleMode", "结汇方式");
            this._list.Add("SettleMode", new EvlaRa.DataLib.CTableColumn("SettleMode","DictSettleMode","VarChar",7)); 
            this._arraylist.Add("PriceTerm");
            this._column_list.Add("PriceTerm", "价格术语");
            this._list.Add("PriceTerm", new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm","VarChar",9)); 
            this._arraylist.Add("SettleDate");
            this._column_list.Add("SettleDate", "预计收汇日期");
            this._list.Add("SettleDate", new EvlaRa.DataLib.CTableColumn("SettleDate","","DateTime",9)); 
            this._arraylist.Add("CreditID");
            this._column_list.Add("CreditID", "信用证ID");
            this._list.Add("CreditID", new EvlaRa.DataLib.CTableColumn("CreditID","","Int",11)); 
            this._arraylist.Add("MoneyKind");
            this._column_list.Add("MoneyKind", "币种");
            this._list.Add("MoneyKind", new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",12)); 
            this._arraylist.Add("BankID");
            this._column_list.Add("BankID", "银行");
            this._list.Add("BankID", new EvlaRa.DataLib.CTableColumn("BankID","DictBankAcco","Int",13)); 
            this._arraylist.Add("ShippingDate");
            this._column_list.Add("ShippingDate", "信用证装期");
            this._list.Add("ShippingDate", new EvlaRa.DataLib.CTableColumn("ShippingDate","","DateTime",13)); 
            this._arraylist.Add("DeliverDate");
            this._column_list.Add("DeliverDate", "交单期限");
            this._list.Add("DeliverDate", new EvlaRa.DataLib.CTableColumn("DeliverDate","","VarChar",20)); 
            this._arraylist.Add("BatchMode");
            this._column_list.Add("BatchMode", "分批装运");
            this._list.Add("BatchMode", new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar",21)); 
            this._arraylist.Add("TransferMode");
            this._column_list.Add("TransferMode", "转船运输");
            this._list.Add("TransferMode", new EvlaRa.DataLib.CTableColumn("TransferMode","DictTransshipment","VarChar",22)); 
            this._arraylist.Add("CustOpCode");
            this._column_list.Add("CustOpCode", "业务员");
            this._list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",25)); 
            this._arraylist.Add("CustOpName");
            this._column_list.Add("CustOpName", "业务员");
            this._list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",26)); 
            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "操作员");
            this._list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",27)); 
            this._arraylist.Add("OpName");
            this._column_list.Add("OpName", "操作员");
            this._list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",28)); 
            this._arraylist.Add("CurrOpCode");
            this._column_list.Add("CurrOpCode", "客户业务员");
            this._list.Add("CurrOpCode", new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",29)); 
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime", "制单时间");
            this._list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",30)); 
            this._arraylist.Add("EditTime");
            this._column_list.Add("EditTime", "编辑时间");
            this._list.Add("EditTime", new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",31)); 
            this._arraylist.Add("CustBoxID");
            this._column_list.Add("CustBoxID", "客户箱ID");
            this._list.Add("CustBoxID", new EvlaRa.DataLib.CTableColumn("CustBoxID","","Int",32)); 
            this._arraylist.Add("CompanyID");
            this._column_list.Add("CompanyID", "制单公司");
            this._list.Add("CompanyID", new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",34)); 
            this._arraylist.Add("PropertyID");
            this._column_list.Add("PropertyID", "结汇产品属性列表");
            this._list.Add("PropertyID", new EvlaRa.DataLib.CTableColumn("PropertyID","","VarChar",35)); 
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status","","Char",36)); 
            this._arraylist.Add("BoatNo");
            this._column_list.Add("BoatNo", "航次");
            this._list.Add("BoatNo", new EvlaRa.DataLib.CTableColumn("BoatNo","","VarChar",36)); 
            this._arraylist.Add("GetNo");
            this._column_list.Add("GetNo", "提单号");
            this._list.Add("GetNo", new EvlaRa.DataLib.CTableColumn("GetNo","","VarChar",38)); 
            this._arraylist.Add("GetDates");
            this._column_list.Add("GetDates", "提单日期");
            this._list.Add("GetDates", new EvlaRa.DataLib.CTableColumn("GetDates","","DateTime",39)); 
            this._arraylist.Add("TradeCountry");
            this._column_list.Add("TradeCountry", "贸易国");
            this._list.Add("TradeCountry", new EvlaRa.DataLib.CTableColumn("TradeCountry","DictCountry","VarChar",39)); 
            this._arraylist.Add("ConsumeCountry");
            this._column_list.Add("ConsumeCountry", "消费国");
            this._list.Add("ConsumeCountry", new EvlaRa.DataLib.CTableColumn("ConsumeCountry","DictCountry","VarChar",40)); 
            this._arraylist.Add("EndCountry");
            this._column_list.Add("EndCountry", "运抵国");
            this._list.Add("EndCountry", new EvlaRa.DataLib.CTableColumn("EndCountry","DictCountry","VarChar",41)); 
            this._arraylist.Add("BoatName");
            this._column_list.Add("BoatName", "船名");
            this._list.Add("BoatName", new EvlaRa.DataLib.CTableColumn("BoatName","","VarChar",42)); 
            this._arraylist.Add("ETD");
            this._column_list.Add("ETD", "开船日期");
            this._list.Add("ETD", new EvlaRa.DataLib.CTableColumn("ETD","","DateTime",44)); 
            this._arraylist.Add("ETA");
            this._column_list.Add("ETA", "到达日期");
            this._list.Add("ETA", new EvlaRa.DataLib.CTableColumn("ETA","","DateTime",45)); 
            this._arraylist.Add("StartPlace");
            this._column_list.Add("StartPlace", "起运地");
            this._list.Add("StartPlace", new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",46)); 
            this._arraylist.Add("EndPlace");
            this._column_list.Add("EndPlace", "目的地");
            this._list.Add("EndPlace", new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",47)); 
            this._arraylist.Add("NowCustOpCode");
            this._column_list.Add("NowCustOpCode", "当前业务员");
            this._list.Add("NowCustOpCode", new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",47)); 
            this._arraylist.Add("TransferPlace");
            this._column_list.Add("TransferPlace", "转运地");
            this._list.Add("TransferPlace", new EvlaRa.DataLib.CTableColumn("TransferPlace","DictEndPlace","VarChar",48)); 
            this._arraylist.Add("TradeMode");
            this._column_list.Add("TradeMode", "贸易方式");
            this._list.Add("TradeMode", new EvlaRa.DataLib.CTableColumn("TradeMode","DictTradeMode","VarChar",49)); 
            this._arraylist.Add("TransMode");
            this._column_list.Add("TransMode", "运输方式");
            this._list.Add("TransMode", new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",50)); 
            this._arraylist.Add("CarriageMode");
            this._column_list.Add("CarriageMode", "运费支付");
            this._list.Add("CarriageMode", new EvlaRa.DataLib.CTableColumn("CarriageMode","","VarChar",51)); 
            this._arraylist.Add("SupplyPlace");
            this._column_list.Add("SupplyPlace", "货源地");
            this._list.Add("SupplyPlace", new EvlaRa.DataLib.CTableColumn("SupplyPlace","","VarChar",53)); 
            this._arraylist.Add("ContnerAndSealNo");
            this._column_list.Add("ContnerAndSealNo", "箱号/封号");
            this._list.Add("ContnerAndSealNo", new EvlaRa.DataLib.CTableColumn("ContnerAndSealNo","","VarChar",63)); 
            this._arraylist.Add("TrayNum");
            this._column_list.Add("TrayNum", "托盘数量");
            this._list.Add("TrayNum", new EvlaRa.DataLib.CTableColumn("TrayNum","","Int",67)); 
            this._arraylist.Add("CustName");
            this._column_list.Add("CustName", "客户名称");
            this._list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",70)); 
		}
		
		/// <summary>
		/// Calls the private constructor each time, so every caller gets its own instance with its
		/// own freshly built tables rather than a shared one.
		/// </summary>
		public static CQueryPara_200077 Instance()
		{
			return new CQueryPara_200077();
		}
		
		/// <summary>
		/// Records a filter condition: the column, its value and its comparison operator go into
		/// _propertycollection as a CQueryWherePara that Query later turns into "name operator
		/// value".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		
		/// <summary>
		/// Same as the OperationMark overload, but takes the operator as an int and casts it to
		/// OperationMark without a range check, so the int must match one of that enum's values.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, ((EvlaRa.DataLib.OperationMark)(v_operation))));
		}
		
		/// <summary>
		/// Records an output column together with an alias; Query emits it as "name as alias" in
		/// the select list.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		
		/// <summary>
		/// Records an output column without an explicit alias, through the single-argument
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// Unpaged query on a connection of its own: the using block disposes the connection after
		/// the inner Query returns, and the DataTable is already filled by then.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The connection string comes from the current CEnvironment, so this overload always
			// queries the environment's current database.
			using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort, conn);
			}
		}
		
		/// <summary>
		/// Builds the statement in two parts, the select head in prevsqlstr and the where tail in
		/// aftersqlstr, then joins them with v_sort and runs the result on the given connection.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder prevsqlstr = new System.Text.StringBuilder();
			System.Text.StringBuilder aftersqlstr = new System.Text.StringBuilder();
			// Output columns and filter conditions are read as key arrays from ParaDescription;
			// the statement's shape depends on whether each array is empty.
			string[] showkeys = this.ParaDescription.ShowKeys;
			string[] wherekeys = this.ParaDescription.WhereKeys;
			// With output columns, each one is appended as "name as alias," so two columns give
			// "select A as a,B as b," before the last comma is trimmed.
			if ((showkeys.Length > 0))
			{
				prevsqlstr.Append("select ");
				for (int i = 0; (i < showkeys.Length); i = (i + 1))
				{
					EvlaRa.DataLib.CQueryShowPara queryshowpara = this.ParaDescription.GetShowPara(showkeys[i]);
					prevsqlstr.Append((queryshowpara.ColumName.Name + (" as " + (queryshowpara.ShowColumName + ","))));
				}
				// Drops the trailing comma left by the loop; the loop ran at least once in this
				// branch, so the comma is always there.
				prevsqlstr.Remove((prevsqlstr.Length - 1), 1);
				prevsqlstr.Append(" from vo_BillSettle with (nolock) ");
			}
			else
			{
				// With no output columns, every column of the view is returned.
				prevsqlstr.Append("select * from vo_BillSettle with (nolock) ");
			}
			// Each condition is appended as "name operator value and "; the value is inserted as
			// written, so any quoting a text or date value needs must already be in ColumValue.
			if ((wherekeys.Length > 0))
			{
				aftersqlstr.Append(" where ");
				for (int j = 0; (j < wherekeys.Length); j = (j + 1))
				{
					EvlaRa.DataLib.CQueryWherePara querywherepara = this.ParaDescription.GetWherePara(wherekeys[j]);
					aftersqlstr.Append(((querywherepara.ColumName.Name + " ") 
								+ (EvlaRa.DataLib.ConvertClass.ConvertOperationMark(querywherepara.Operation) + (" " 
								+ (querywherepara.ColumValue + " and ")))));
				}
				// Removes the last four characters, "and ", from the final condition: for two keys
				// "A op1 v1 and B op2 v2 and " becomes "A op1 v1 and B op2 v2 " with its trailing
				// space kept.
				aftersqlstr.Remove((aftersqlstr.Length - 4), 4);
			}
			// Extra free-form filter text is appended as written; it is skipped when blank or
			// whitespace only.
			if ((this.OtherWhere.Trim() != ""))
			{
				if ((aftersqlstr.Length > 0))
				{
					// Conditions already exist, so the extra text is joined to them with " and ".
					aftersqlstr.Append((" and " + this.OtherWhere));
				}
				else
				{
					// No conditions were added, so the extra text must open the where clause
					// itself.
					aftersqlstr.Append(" where " + this.OtherWhere);
				}
			}
			// The final text is head + tail + " " + v_sort, so v_sort is appended verbatim and
			// must be valid text for the end of a SELECT statement, or empty.
			System.Data.DataTable _datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(((prevsqlstr.ToString() + (aftersqlstr.ToString() + " ")) 
							+ v_sort), v_connection);
			return _datatable;
		}
		
		/// <summary>
		/// Paged query on a connection of its own, disposed by the using block once the inner call
		/// has filled the table and the total count.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method returns; the inner call assigns
			// it again with the real count.
			o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
			}
		}
		
		/// <summary>
		/// Unlike the unpaged overload, this one builds only the column list and the condition
		/// text, without "select", "from" or "where", and leaves assembling the paged statement to
		/// Run.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			// Needed before the value is passed by ref to Run at the end, since ref arguments must
			// be definitely assigned; it stays 0 unless Run changes it.
			o_allrecord_cnt = 0;
			// OrderDirection.none leaves v_sort as given; desc appends " desc" and any other value
			// appends " asc", so sort "CreateTime" with desc becomes "CreateTime desc".
			if ((v_orderdirection != EvlaRa.DataLib.OrderDirection.none))
			{
				if ((v_orderdirection == EvlaRa.DataLib.OrderDirection.desc))
				{
					v_sort = (v_sort + " desc");
				}
				else
				{
					v_sort = (v_sort + " asc");
				}
			}
			System.Text.StringBuilder prevsqlstr = new System.Text.StringBuilder();
			System.Text.StringBuilder aftersqlstr = new System.Text.StringBuilder();
			string[] showkeys = this.ParaDescription.ShowKeys;
			string[] wherekeys = this.ParaDescription.WhereKeys;
			// Builds only the column list, "A as a,B as b" after the trailing comma is trimmed,
			// without the select keyword or a from clause.
			if ((showkeys.Length > 0))
			{
				for (int i = 0; (i < showkeys.Length); i = (i + 1))
				{
					EvlaRa.DataLib.CQueryShowPara queryshowpara = this.ParaDescription.GetShowPara(showkeys[i]);
					prevsqlstr.Append((queryshowpara.ColumName.Name + (" as " + (queryshowpara.ShowColumName + ","))));
				}
				prevsqlstr.Remove((prevsqlstr.Length - 1), 1);
			}
			else
			{
				// No output columns, so the column list is just "*" for all columns of the view.
				prevsqlstr.Append("*");
			}
			// Same "name operator value and " joining as the unpaged query, but without a leading
			// " where ", since Run receives the conditions as a separate argument.
			if ((wherekeys.Length > 0))
			{
				for (int j = 0; (j < wherekeys.Length); j = (j + 1))
				{
					EvlaRa.DataLib.CQueryWherePara querywherepara = this.ParaDescription.GetWherePara(wherekeys[j]);
					aftersqlstr.Append(((querywherepara.ColumName.Name + " ") 
								+ (EvlaRa.DataLib.ConvertClass.ConvertOperationMark(querywherepara.Operation) + (" " 
								+ (querywherepara.ColumValue + " and ")))));
				}
				// Trims the final "and " exactly as in the unpaged query, leaving a trailing space
				// after the last value.
				aftersqlstr.Remove((aftersqlstr.Length - 4), 4);
			}
			// Extra free-form filter text is added only when it is not blank.
			if ((this.OtherWhere.Trim() != ""))
			{
				if ((aftersqlstr.Length > 0))
				{
					aftersqlstr.Append((" and " + this.OtherWhere));
				}
				else
				{
					// With no other conditions the text is used bare, because this overload never
					// writes the where keyword itself.
					aftersqlstr.Append(this.OtherWhere);
				}
			}
			// Run gets the view name, the condition text (possibly empty), the column list, the
			// sort text with its direction, the page size and page index, and the connection; the
			// total count is passed by ref so Run can set it for the caller's out parameter.
			System.Data.DataTable _datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_BillSettle", aftersqlstr.ToString(), prevsqlstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return _datatable;
		}
	}
}
