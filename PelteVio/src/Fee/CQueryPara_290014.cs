/*
 * Builds and runs read-only queries against the vo_Contract_Bill view for contract records. A
 * caller gets an object through Instance and registers display columns and comparison conditions
 * through the Add overloads, which push them into the shared parameter collection. The caller then
 * calls a Query overload, which reads those registrations back through ParaDescription and joins
 * the columns into a select list and the conditions into an AND-chained filter. Any OtherWhere
 * text is appended, and the SQL is run through CSqlServerDataQueryAcess on a caller-supplied
 * connection or on one opened from the current environment's connection string. The static
 * CTableColumn properties give callers column descriptors to pass to Add, and the constructor
 * fills lookup tables with the same descriptors.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;




namespace PelteVio.Fee
{
	/// <summary>
	/// 功能:合同数据条件类
	/// </summary>
	public class CQueryPara_290014 : CQueryParaBase
	{
		#region 内部栏位名--string静态绑定或DB连接对象绑定
		/// <summary>唯一标识</summary>
		 public static CTableColumn ID{get {return new CTableColumn("ID","","Int",1);}} 
		/// <summary>客户ID</summary>
		 public static CTableColumn CustID{get {return new CTableColumn("CustID","","Int",2);}} 
		/// <summary>客户名称</summary>
		 public static CTableColumn CustName{get {return new CTableColumn("CustName","","VarChar",3);}} 
		/// <summary>联系人</summary>
		 public static CTableColumn Linker{get {return new CTableColumn("Linker","","VarChar",4);}} 
		/// <summary>合同编号</summary>
		 public static CTableColumn ContractNo{get {return new CTableColumn("ContractNo","","VarChar",5);}} 
		/// <summary>客户合同号</summary>
		 public static CTableColumn CustContractNo{get {return new CTableColumn("CustContractNo","","VarChar",6);}} 
		/// <summary>签约日期</summary>
		 public static CTableColumn SignDate{get {return new CTableColumn("SignDate","","DateTime",7);}} 
		/// <summary>签约地点</summary>
		 public static CTableColumn SignAddress{get {return new CTableColumn("SignAddress","","VarChar",8);}} 
		/// <summary>签约单位</summary>
		 public static CTableColumn CompanyID{get {return new CTableColumn("CompanyID","DictCompany","Int",9);}} 
		/// <summary>银行</summary>
		 public static CTableColumn BankID{get {return new CTableColumn("BankID","DictBankAcco","Int",11);}} 
		/// <summary>起运地</summary>
		 public static CTableColumn StartPlace{get {return new CTableColumn("StartPlace","DictStartPlace","VarChar",12);}} 
		/// <summary>转运地</summary>
		 public static CTableColumn TransferPlace{get {return new CTableColumn("TransferPlace","DictEndPlace","VarChar",13);}} 
		/// <summary>目的地</summary>
		 public static CTableColumn EndPlace{get {return new CTableColumn("EndPlace","DictEndPlace","VarChar",14);}} 
		/// <summary>运抵国</summary>
		 public static CTableColumn EndCountry{get {return new CTableColumn("EndCountry","DictCountry","VarChar",15);}} 
		/// <summary>贸易方式</summary>
		 public static CTableColumn TradeMode{get {return new CTableColumn("TradeMode","DictTradeMode","VarChar",16);}} 
		/// <summary>运输方式</summary>
		 public static CTableColumn TrafficMode{get {return new CTableColumn("TrafficMode","DictTransMode","VarChar",17);}} 
		/// <summary>备货期限</summary>
		 public static CTableColumn ReadyDate{get {return new CTableColumn("ReadyDate","","DateTime",18);}} 
		/// <summary>装运期限</summary>
		 public static CTableColumn ShippingDate{get {return new CTableColumn("ShippingDate","","VarChar",19);}} 
		/// <summary>溢短装</summary>
		 public static CTableColumn OverFlowLoad{get {return new CTableColumn("OverFlowLoad","","Decimal",20);}} 
		/// <summary>分批装运</summary>
		 public static CTableColumn BatchMode{get {return new CTableColumn("BatchMode","DictBatchMode","VarChar",21);}} 
		/// <summary>转船运输</summary>
		 public static CTableColumn TransferMode{get {return new CTableColumn("TransferMode","DictTransshipment","VarChar",22);}} 
		/// <summary>货柜型号</summary>
		 public static CTableColumn BoxModelID{get {return new CTableColumn("BoxModelID","DictCabiNet","Int",23);}} 
		/// <summary>价格术语</summary>
		 public static CTableColumn PriceTermID{get {return new CTableColumn("PriceTermID","DictPriceTerm","Int",25);}} 
		/// <summary>付款方式</summary>
		 public static CTableColumn PayModel{get {return new CTableColumn("PayModel","DictPayMode","VarChar",26);}} 
		/// <summary>备注</summary>
		 public static CTableColumn memo{get {return new CTableColumn("memo","","VarChar",27);}} 
		/// <summary>币种</summary>
		 public static CTableColumn MoneyKindID{get {return new CTableColumn("MoneyKindID","DictCurrency","Int",28);}} 
		/// <summary>汇率</summary>
		 public static CTableColumn ExchangeRate{get {return new CTableColumn("ExchangeRate","","Decimal",29);}} 
		/// <summary>业务员</summary>
		 public static CTableColumn CustOpCode{get {return new CTableColumn("CustOpCode","","VarChar",30);}} 
		/// <summary>业务员</summary>
		 public static CTableColumn CustOpname{get {return new CTableColumn("CustOpname","","VarChar",31);}} 
		/// <summary>操作员</summary>
		 public static CTableColumn Opcode{get {return new CTableColumn("Opcode","","VarChar",32);}} 
		/// <summary>任务执行人</summary>
		 public static CTableColumn TaskOpcode{get {return new CTableColumn("TaskOpcode","","VarChar",32);}} 
		/// <summary>操作员</summary>
		 public static CTableColumn OpName{get {return new CTableColumn("OpName","","VarChar",33);}} 
		/// <summary>采购执行人</summary>
		 public static CTableColumn StockOpcode{get {return new CTableColumn("StockOpcode","","VarChar",33);}} 
		/// <summary>当前业务员</summary>
		 public static CTableColumn NowCustOpCode{get {return new CTableColumn("NowCustOpCode","","VarChar",34);}} 
		/// <summary>客户业务员</summary>
		 public static CTableColumn CurrOpcode{get {return new CTableColumn("CurrOpcode","","VarChar",35);}} 
		/// <summary>审批状态</summary>
		 public static CTableColumn ApproveStatus{get {return new CTableColumn("ApproveStatus","","Char",36);}} 
		/// <summary>执行状态</summary>
		 public static CTableColumn ExecStatus{get {return new CTableColumn("ExecStatus","","Char",37);}} 
		/// <summary>状态</summary>
		 public static CTableColumn Status{get {return new CTableColumn("Status","","Char",38);}} 
		/// <summary>未报关产品数</summary>
		 public static CTableColumn DeclareProductCnt{get {return new CTableColumn("DeclareProductCnt","","Int",39);}} 
		/// <summary>未结汇产品数</summary>
		 public static CTableColumn SettleProductCnt{get {return new CTableColumn("SettleProductCnt","","Int",40);}} 
		/// <summary>合同总金额</summary>
		 public static CTableColumn ContractMoney{get {return new CTableColumn("ContractMoney","","Decimal",41);}} 
		#endregion
		#region 查询过程

		/// <summary>
		/// Private, so Instance is the only way to create the object. It fills three parallel
		/// collections with one entry per view column, using the same name, dictionary argument,
		/// type and ordinal as the matching static property.
		/// </summary>
		private CQueryPara_290014()
		{
			// Conditions and display columns added later through Add all land in this collection,
			// and the Query overloads read them back through ParaDescription.
			_propertycollection=CQueryParaCollection.Instance();
			// Maps each column name to its CTableColumn descriptor. Hashtable.Add throws on a
			// repeated key, so every column name added below must be distinct.
			_list = new Hashtable();
			// Maps each column name to its display label; some labels repeat (CustOpCode and
			// CustOpname both use 业务员), which is allowed because only the keys must be unique.
			_column_list = new Hashtable();
			// Keeps the column names in insertion order, which a Hashtable does not preserve.
			_arraylist = new ArrayList();
			// The query methods below write the view name as a literal rather than reading this
			// field, so renaming the view means changing those literals as well.
			_viewname="vo_Contract_Bill";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			// Each descriptor here must match its static property, for example ID is ("ID", "",
			// "Int", 1) in both places, or lookups by name and by property would disagree.
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",2));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",3));
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new CTableColumn("Linker","","VarChar",4));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",5));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",6));
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new CTableColumn("SignDate","","DateTime",7));
			_arraylist.Add("SignAddress");
			_column_list.Add("SignAddress","签约地点");
			_list.Add("SignAddress",new CTableColumn("SignAddress","","VarChar",8));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约单位");
			_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",9));
			_arraylist.Add("BankID");
			_column_list.Add("BankID","银行");
			_list.Add("BankID",new CTableColumn("BankID","DictBankAcco","Int",11));
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",12));
			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",13));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",14));
			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry","运抵国");
			_list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",15));
			_arraylist.Add("TradeMode");
			_column_list.Add("TradeMode","贸易方式");
			_list.Add("TradeMode",new CTableColumn("TradeMode","DictTradeMode","VarChar",16));
			_arraylist.Add("TrafficMode");
			_column_list.Add("TrafficMode","运输方式");
			_list.Add("TrafficMode",new CTableColumn("TrafficMode","DictTransMode","VarChar",17));
			_arraylist.Add("ReadyDate");
			_column_list.Add("ReadyDate","备货期限");
			_list.Add("ReadyDate",new CTableColumn("ReadyDate","","DateTime",18));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","装运期限");
			_list.Add("ShippingDate",new CTableColumn("ShippingDate","","VarChar",19));
			_arraylist.Add("OverFlowLoad");
			_column_list.Add("OverFlowLoad","溢短装");
			_list.Add("OverFlowLoad",new CTableColumn("OverFlowLoad","","Decimal",20));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",21));
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",22));
			_arraylist.Add("BoxModelID");
			_column_list.Add("BoxModelID","货柜型号");
			_list.Add("BoxModelID",new CTableColumn("BoxModelID","DictCabiNet","Int",23));
			_arraylist.Add("PriceTermID");
			_column_list.Add("PriceTermID","价格术语");
			_list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",25));
			_arraylist.Add("PayModel");
			_column_list.Add("PayModel","付款方式");
			_list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",26));
			_arraylist.Add("memo");
			_column_list.Add("memo","备注");
			_list.Add("memo",new CTableColumn("memo","","VarChar",27));
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",28));
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",29));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",30));
			_arraylist.Add("CustOpname");
			_column_list.Add("CustOpname","业务员");
			_list.Add("CustOpname",new CTableColumn("CustOpname","","VarChar",31));
			_arraylist.Add("Opcode");
			_column_list.Add("Opcode","操作员");
			_list.Add("Opcode",new CTableColumn("Opcode","","VarChar",32));
			_arraylist.Add("TaskOpcode");
			_column_list.Add("TaskOpcode","任务执行人");
			_list.Add("TaskOpcode",new CTableColumn("TaskOpcode","","VarChar",32));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",33));
			_arraylist.Add("StockOpcode");
			_column_list.Add("StockOpcode","采购执行人");
			_list.Add("StockOpcode",new CTableColumn("StockOpcode","","VarChar",33));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",34));
			_arraylist.Add("CurrOpcode");
			_column_list.Add("CurrOpcode","客户业务员");
			_list.Add("CurrOpcode",new CTableColumn("CurrOpcode","","VarChar",35));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",36));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",37));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",38));
			_arraylist.Add("DeclareProductCnt");
			_column_list.Add("DeclareProductCnt","未报关产品数");
			_list.Add("DeclareProductCnt",new CTableColumn("DeclareProductCnt","","Int",39));
			_arraylist.Add("SettleProductCnt");
			_column_list.Add("SettleProductCnt","未结汇产品数");
			_list.Add("SettleProductCnt",new CTableColumn("SettleProductCnt","","Int",40));
			_arraylist.Add("ContractMoney");
			_column_list.Add("ContractMoney","合同总金额");
			_list.Add("ContractMoney",new CTableColumn("ContractMoney","","Decimal",41));
		}
		/// <summary>
		/// 实例化
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_290014 Instance()
		{
			// Each call returns a fresh object with its own Hashtables and list, so nothing set on
			// one instance is visible through another.
			CQueryPara_290014 result=new CQueryPara_290014();
			return result;
		}
		
		/// <summary>
		/// 新增一个条件列
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">值</param>
		/// <param name="v_operation">比较符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Wraps the column, raw value text and comparison into a CQueryWherePara; Query later
			// pastes the value text verbatim into the SQL, so string or date values must already
			// carry their own quotes.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 新增一个条件列
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">值</param>
		/// <param name="v_operation">比较符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Any int converts to OperationMark without error, so the caller must pass a value
			// that the enum actually defines.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 新增一个显示列
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">列显示名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers a display column with an alias; Query emits it as "Name as alias", so the
			// alias must be a valid SQL identifier.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 新增一个显示列
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers a display column without an explicit alias, leaving the alias to
			// CQueryShowPara.Instance.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 全部记录查询
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// Opens a connection from the current environment's connection string and disposes it
			// when the delegated Query returns, after the DataTable has been produced.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// 全部记录查询
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// The select part and the where part are built separately, so OtherWhere can be joined
			// to the where part before the two are concatenated.
			StringBuilder sqlstr_show=new StringBuilder();
			StringBuilder sqlstr_where=new StringBuilder();
			string[] keys_show=this.ParaDescription.ShowKeys;
			string[] keys_where=this.ParaDescription.WhereKeys;
			// With display columns registered, each becomes "Name as alias," and the trailing
			// comma is then dropped; with none, the else branch selects every column.
			if (keys_show.Length>0)
			{
				sqlstr_show.Append("select ");
				for (int i_show=0;i_show<keys_show.Length;i_show++)
				{
					CQueryShowPara para_show=this.ParaDescription.GetShowPara(keys_show[i_show]);
					// For example, CustName with alias 客户 and ContractNo with alias 编号 give
					// "select CustName as 客户,ContractNo as 编号," before the trailing comma is
					// removed.
					sqlstr_show.Append(para_show.ColumName.Name+" as "+para_show.ShowColumName+",");
				}
				//去除结尾的一个","
				sqlstr_show.Remove(sqlstr_show.Length-1,1);
				// with (nolock) is a SQL Server table hint that reads without taking shared locks,
				// so rows still being written by other transactions may be returned.
				sqlstr_show.Append(" from vo_Contract_Bill with (nolock) ");
			}
			else
			{
				// Used when no display column was registered, so the result carries every column
				// of the view.
				sqlstr_show.Append("select * from vo_Contract_Bill with (nolock) ");
			}
			// Conditions are joined with " and ", and the final "and " (four characters) is
			// trimmed, leaving one trailing space. For example, CustID and Status give " where
			// CustID = 5 and Status = '1' ", assuming ConvertOperationMark returns "=".
			if (keys_where.Length>0)
			{
				sqlstr_where.Append(" where ");
				for (int i_where=0;i_where<keys_where.Length;i_where++)
				{
					CQueryWherePara para_where=this.ParaDescription.GetWherePara(keys_where[i_where]);
					// ColumValue is inserted unchanged, so the stored text becomes literal SQL.
					sqlstr_where.Append(para_where.ColumName.Name+" "+para_where.Operation.ConvertOperationMark()+" "+para_where.ColumValue+" and ");
				}
				//去除结尾的一个"and"
				sqlstr_where.Remove(sqlstr_where.Length-4,4);
			}
			//判断其他条件						
			if (OtherWhere.Trim()!="")
			{
				// If keyed conditions already produced a where clause, OtherWhere is joined with "
				// and ". Otherwise it must open the clause itself with " where ".
				if (sqlstr_where.Length>0)
				{
					sqlstr_where.Append(" and "+OtherWhere);
				}
				else
				{
					// Without this prefix, a lone OtherWhere would follow the view name directly
					// and the SQL would be invalid.
					sqlstr_where.Append(" where "+OtherWhere);
				}
			}
			// The sort text is appended verbatim after a space, so it must be a complete clause
			// such as "order by SignDate desc" or empty. An empty value leaves only the trailing
			// space.
			DataTable result=CSqlServerDataQueryAcess.Instance().Run(sqlstr_show.ToString()+sqlstr_where.ToString()+" "+v_sort,v_connection);
			return result;
		}
		/// <summary>
		/// 对记录分页查询
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">页数index</param>
		/// <param name="v_sort">排序列</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// 对记录分页查询
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">页数index</param>
		/// <param name="v_sort">排序列</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// An out parameter is unassigned on entry, and it is passed by ref to Run below, so it
			// must be set first.
			o_allrecord_cnt=0;
			// Appends the direction to the sort column. For example, "SignDate" with desc becomes
			// "SignDate desc", and with none the text is passed to Run unchanged.
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}			
			}
			StringBuilder sqlstr_show=new StringBuilder();
			StringBuilder sqlstr_where=new StringBuilder();
			string[] keys_show=this.ParaDescription.ShowKeys;
			string[] keys_where=this.ParaDescription.WhereKeys;
			// Unlike the unpaged query, this list omits "select" and the view name, because Run
			// receives the view name and the column list as separate arguments.
			if (keys_show.Length>0)
			{
				for (int i_show=0;i_show<keys_show.Length;i_show++)
				{
					CQueryShowPara para_show=this.ParaDescription.GetShowPara(keys_show[i_show]);					
					sqlstr_show.Append(para_show.ColumName.Name+" as "+para_show.ShowColumName+",");
				}
				//去除结尾的一个","
				sqlstr_show.Remove(sqlstr_show.Length-1,1);				
			}
			else
			{
				// A bare "*" stands for all columns when no display column was registered.
				sqlstr_show.Append("*");
			}
			// Builds the same AND-chained condition text as the unpaged query, without the " where
			// " keyword, because the filter goes to Run as its own argument.
			if (keys_where.Length>0)
			{
				for (int i_where=0;i_where<keys_where.Length;i_where++)
				{
					CQueryWherePara para_where=this.ParaDescription.GetWherePara(keys_where[i_where]);
					// As in the unpaged query, the value text is placed into the SQL exactly as
					// registered.
					sqlstr_where.Append(para_where.ColumName.Name+" "+para_where.Operation.ConvertOperationMark()+" "+para_where.ColumValue+" and ");
				}
				//去除结尾的一个"and"
				sqlstr_where.Remove(sqlstr_where.Length-4,4);
			}
			//判断其他条件						
			if (OtherWhere.Trim()!="")
			{
				// OtherWhere is joined with " and " when keyed conditions exist, otherwise it
				// becomes the whole filter text.
				if (sqlstr_where.Length>0)
				{
					sqlstr_where.Append(" and "+OtherWhere);
				}
				else
				{
					// No " where " prefix is added here, so the filter text stays in the same
					// keyword-free form as the keyed conditions above.
					sqlstr_where.Append(OtherWhere);
				}
			}

			// Hands the view name, filter, column list, sort, page size and page index to Run,
			// which fills the returned DataTable and writes the total record count back through
			// the ref argument.
			DataTable rusult =CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Bill",
				sqlstr_where.ToString(),sqlstr_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return rusult;
		}
		#endregion
	}
}
