/*
 * Describes the columns of the vs_Quoted view and turns chosen columns and filter conditions into
 * SQL Server queries that return a DataTable. Each column is exposed as a static CTableColumn
 * property, and the private constructor registers the same columns in ordered and keyed tables.
 * Callers get an object from Instance, call the Add overloads to queue columns to show and
 * conditions to filter on, then call one of the Query overloads. Query reads the queued items back
 * through ParaDescription together with the OtherWhere text, builds the select list and where
 * clause, and runs the result either as one plain select or as a paged call that also reports the
 * total row count.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Mail
{
	/// <summary>
	/// CQueryPara_20119 的摘要说明
	/// </summary>
	public class CQueryPara_20119 : CQueryParaBase
	{
	   #region 查询条件描述
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read, passing the column
        /// name, a second text argument that is empty or a Dict-prefixed name, the SQL type name,
        /// and an ordinal from 1 to 46. The constructor registers the same four values under the
        /// same key, so a change here must be matched there.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID","","Int",1);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ParentID
        {
            get
            {
                return new CTableColumn("ParentID","","Int",2);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OrganizeID
        {
            get
            {
                // One of the columns whose second argument is non-empty (DictOrganize), along with
                // Country, CompanyID, BankID, StartPlace, EndPlace, PriceTermID, PayMode,
                // MoneyKindID, CurrOpCode, IsContract, ApproveStatus and ExecStatus.
                return new CTableColumn("OrganizeID","DictOrganize","Int",3);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID","","Int",4);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustNo
        {
            get
            {
                return new CTableColumn("CustNo","","VarChar",5);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ShortName
        {
            get
            {
                return new CTableColumn("ShortName","","VarChar",6);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName","","VarChar",7);
            }
        }
        public static EvlaRa.DataLib.CTableColumn Country
        {
            get
            {
                return new CTableColumn("Country","DictCountry","VarChar",8);
            }
        }
        public static EvlaRa.DataLib.CTableColumn IsPub
        {
            get
            {
                return new CTableColumn("IsPub","","Char",9);
            }
        }
        public static EvlaRa.DataLib.CTableColumn QuotedDate
        {
            get
            {
                return new CTableColumn("QuotedDate","","DateTime",10);
            }
        }
        public static EvlaRa.DataLib.CTableColumn QuotedNo
        {
            get
            {
                return new CTableColumn("QuotedNo","","VarChar",11);
            }
        }
        public static EvlaRa.DataLib.CTableColumn Linker
        {
            get
            {
                return new CTableColumn("Linker","","VarChar",12);
            }
        }
        public static EvlaRa.DataLib.CTableColumn TelNo
        {
            get
            {
                return new CTableColumn("TelNo","","VarChar",13);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CompanyID
        {
            get
            {
                return new CTableColumn("CompanyID","DictCompany","Int",14);
            }
        }
        public static EvlaRa.DataLib.CTableColumn BankID
        {
            get
            {
                return new CTableColumn("BankID","DictBankAcco","Int",15);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ValidPeriod
        {
            get
            {
                return new CTableColumn("ValidPeriod","","VarChar",16);
            }
        }
        public static EvlaRa.DataLib.CTableColumn LimitPeriod
        {
            get
            {
                return new CTableColumn("LimitPeriod","","VarChar",17);
            }
        }
        public static EvlaRa.DataLib.CTableColumn StartPlace
        {
            get
            {
                return new CTableColumn("StartPlace","DictStartPlace","VarChar",18);
            }
        }
        public static EvlaRa.DataLib.CTableColumn EndPlace
        {
            get
            {
                return new CTableColumn("EndPlace","DictEndPlace","VarChar",19);
            }
        }
        public static EvlaRa.DataLib.CTableColumn PriceTermID
        {
            get
            {
                return new CTableColumn("PriceTermID","DictPriceTerm","Int",20);
            }
        }
        public static EvlaRa.DataLib.CTableColumn PayMode
        {
            get
            {
                return new CTableColumn("PayMode","DictPayMode","VarChar",21);
            }
        }
        public static EvlaRa.DataLib.CTableColumn MoneyKindID
        {
            get
            {
                return new CTableColumn("MoneyKindID","DictCurrency","Int",22);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ExchangeRate
        {
            get
            {
                // Decimal columns such as this one and the two totals take numeric text in a
                // condition, without quotes.
                return new CTableColumn("ExchangeRate","","Decimal",23);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode","","VarChar",24);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName","","VarChar",25);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode","","VarChar",26);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName","","VarChar",27);
            }
        }
        public static EvlaRa.DataLib.CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode","","VarChar",28);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CurrOpCode
        {
            get
            {
                return new CTableColumn("CurrOpCode","DictUser","VarChar",29);
            }
        }
        public static EvlaRa.DataLib.CTableColumn TransOpCode
        {
            get
            {
                return new CTableColumn("TransOpCode","","VarChar",30);
            }
        }
        public static EvlaRa.DataLib.CTableColumn TotalMoney
        {
            get
            {
                return new CTableColumn("TotalMoney","","Decimal",31);
            }
        }
        public static EvlaRa.DataLib.CTableColumn FCTotalMoney
        {
            get
            {
                return new CTableColumn("FCTotalMoney","","Decimal",32);
            }
        }
        public static EvlaRa.DataLib.CTableColumn BoxID
        {
            get
            {
                return new CTableColumn("BoxID","","Int",33);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ImportType
        {
            get
            {
                return new CTableColumn("ImportType","","Int",34);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ImportID
        {
            get
            {
                return new CTableColumn("ImportID","","Int",35);
            }
        }
        public static EvlaRa.DataLib.CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo","","VarChar",36);
            }
        }
        public static EvlaRa.DataLib.CTableColumn IsContract
        {
            get
            {
                return new CTableColumn("IsContract","DictBoolean","Char",37);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime","","DateTime",38);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus","DictApproveStatus","Char",39);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ApproveFlowID
        {
            get
            {
                return new CTableColumn("ApproveFlowID","","Int",40);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ApproveLevel
        {
            get
            {
                return new CTableColumn("ApproveLevel","","Int",41);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus","DictExecStatus","Char",42);
            }
        }
        public static EvlaRa.DataLib.CTableColumn DefaultScheme
        {
            get
            {
                return new CTableColumn("DefaultScheme","","VarChar",43);
            }
        }
        public static EvlaRa.DataLib.CTableColumn FileStatus
        {
            get
            {
                return new CTableColumn("FileStatus","","Char",44);
            }
        }
        public static EvlaRa.DataLib.CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor","","Int",45);
            }
        }
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status","","Char",46);
            }
        }
        /// <summary>
        /// The constructor is private, so objects come only from Instance. It fills three
        /// collections in one fixed order: ID first, Status last.
        /// </summary>
        private CQueryPara_20119()
		{
			// The collection that the Add overloads append show and where items to.
			_propertycollection=CQueryParaCollection.Instance();
			// _list maps each column key to its CTableColumn descriptor. Hashtable.Add throws on a
			// repeated key, so each column can be registered only once.
			_list =new System.Collections.Hashtable();
			// _column_list maps each column key to its caption text. Values may repeat even though
			// keys cannot; CustOpCode and CustOpName share a caption, and so do TotalMoney and
			// FCTotalMoney.
			_column_list=new System.Collections.Hashtable();
	        // _arraylist keeps the column keys in registration order, which a Hashtable does not
	        // preserve.
	        _arraylist=new System.Collections.ArrayList();
			// The view name stored here matches the vs_Quoted name written directly into both
			// Query paths.
			_viewname="vs_Quoted";
            // Each column takes three steps: its key goes into the ordered list, its caption goes
            // into _column_list, and its descriptor goes into _list.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
            _arraylist.Add("ParentID");
            _column_list.Add("ParentID","ParentID");
            _list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int",2));
            _arraylist.Add("OrganizeID");
            // From here on the captions are display text, not the column name; only ID and
            // ParentID use their own names as captions.
            _column_list.Add("OrganizeID","部门");
            _list.Add("OrganizeID",new EvlaRa.DataLib.CTableColumn("OrganizeID","DictOrganize","Int",3));
            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",4));
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo","客户编号");
            _list.Add("CustNo",new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",5));
            _arraylist.Add("ShortName");
            _column_list.Add("ShortName","客户简称");
            _list.Add("ShortName",new EvlaRa.DataLib.CTableColumn("ShortName","","VarChar",6));
            _arraylist.Add("CustName");
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",7));
            _arraylist.Add("Country");
            _column_list.Add("Country","国家");
            _list.Add("Country",new EvlaRa.DataLib.CTableColumn("Country","DictCountry","VarChar",8));
            _arraylist.Add("IsPub");
            _column_list.Add("IsPub","是否公开");
            _list.Add("IsPub",new EvlaRa.DataLib.CTableColumn("IsPub","","Char",9));
            _arraylist.Add("QuotedDate");
            _column_list.Add("QuotedDate","报价日期");
            _list.Add("QuotedDate",new EvlaRa.DataLib.CTableColumn("QuotedDate","","DateTime",10));
            _arraylist.Add("QuotedNo");
            _column_list.Add("QuotedNo","报价单号");
            _list.Add("QuotedNo",new EvlaRa.DataLib.CTableColumn("QuotedNo","","VarChar",11));
            _arraylist.Add("Linker");
            _column_list.Add("Linker","联系人");
            _list.Add("Linker",new EvlaRa.DataLib.CTableColumn("Linker","","VarChar",12));
            _arraylist.Add("TelNo");
            _column_list.Add("TelNo","联系电话");
            _list.Add("TelNo",new EvlaRa.DataLib.CTableColumn("TelNo","","VarChar",13));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID","报价单位");
            _list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",14));
            _arraylist.Add("BankID");
            _column_list.Add("BankID","银行");
            _list.Add("BankID",new EvlaRa.DataLib.CTableColumn("BankID","DictBankAcco","Int",15));
            _arraylist.Add("ValidPeriod");
            _column_list.Add("ValidPeriod","有效期限");
            _list.Add("ValidPeriod",new EvlaRa.DataLib.CTableColumn("ValidPeriod","","VarChar",16));
            _arraylist.Add("LimitPeriod");
            _column_list.Add("LimitPeriod","交货期限");
            _list.Add("LimitPeriod",new EvlaRa.DataLib.CTableColumn("LimitPeriod","","VarChar",17));
            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace","起运地");
            _list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",18));
            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace","目的地");
            _list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",19));
            _arraylist.Add("PriceTermID");
            _column_list.Add("PriceTermID","价格术语");
            _list.Add("PriceTermID",new EvlaRa.DataLib.CTableColumn("PriceTermID","DictPriceTerm","Int",20));
            _arraylist.Add("PayMode");
            _column_list.Add("PayMode","付款方式");
            _list.Add("PayMode",new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","VarChar",21));
            _arraylist.Add("MoneyKindID");
            _column_list.Add("MoneyKindID","币种");
            _list.Add("MoneyKindID",new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int",22));
            _arraylist.Add("ExchangeRate");
            _column_list.Add("ExchangeRate","汇率");
            _list.Add("ExchangeRate",new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",23));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","业务员");
            _list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",24));
            _arraylist.Add("CustOpName");
            // Shares its caption with CustOpCode, so a lookup by caption alone cannot tell the two
            // apart.
            _column_list.Add("CustOpName","业务员");
            _list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",25));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",26));
            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作员");
            _list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",27));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode","当前业务员");
            _list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",28));
            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode","客户业务员");
            _list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn("CurrOpCode","DictUser","VarChar",29));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode","转移业务员");
            _list.Add("TransOpCode",new EvlaRa.DataLib.CTableColumn("TransOpCode","","VarChar",30));
            _arraylist.Add("TotalMoney");
            _column_list.Add("TotalMoney","报价总额");
            _list.Add("TotalMoney",new EvlaRa.DataLib.CTableColumn("TotalMoney","","Decimal",31));
            _arraylist.Add("FCTotalMoney");
            // Shares its caption with TotalMoney, so a lookup by caption alone cannot tell the two
            // apart.
            _column_list.Add("FCTotalMoney","报价总额");
            _list.Add("FCTotalMoney",new EvlaRa.DataLib.CTableColumn("FCTotalMoney","","Decimal",32));
            _arraylist.Add("BoxID");
            _column_list.Add("BoxID","箱子ID");
            _list.Add("BoxID",new EvlaRa.DataLib.CTableColumn("BoxID","","Int",33));
            _arraylist.Add("ImportType");
            _column_list.Add("ImportType","导入类型");
            _list.Add("ImportType",new EvlaRa.DataLib.CTableColumn("ImportType","","Int",34));
            _arraylist.Add("ImportID");
            _column_list.Add("ImportID","导入ID");
            _list.Add("ImportID",new EvlaRa.DataLib.CTableColumn("ImportID","","Int",35));
            _arraylist.Add("Memo");
            _column_list.Add("Memo","备注");
            _list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",36));
            _arraylist.Add("IsContract");
            _column_list.Add("IsContract","已生成合同");
            _list.Add("IsContract",new EvlaRa.DataLib.CTableColumn("IsContract","DictBoolean","Char",37));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","建档时间");
            _list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",38));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",39));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID","审批流程ID");
            _list.Add("ApproveFlowID",new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",40));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel","审批级别");
            _list.Add("ApproveLevel",new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",41));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","DictExecStatus","Char",42));
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme","缺省方案");
            _list.Add("DefaultScheme",new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar",43));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus","是否存在附件");
            _list.Add("FileStatus",new EvlaRa.DataLib.CTableColumn("FileStatus","","Char",44));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","颜色");
            _list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",45));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",46));
		}
        /// <summary>
        /// Returns a new object on every call, so show columns and conditions added by one caller
        /// stay in that caller's object.
        /// </summary>
        public static CQueryPara_20119 Instance()
		{
            return new CQueryPara_20119();
        }
        #endregion 查询条件描述
		#region 实现子类抽象方法
		/// <summary>
		/// Queues a filter condition. The value text is later placed in the SQL exactly as given,
		/// so string and date values must already carry their own quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
        /// <summary>
        /// Same as the OperationMark overload, but takes the operator as an int. A C# enum cast
        /// does not check range, so an int that matches no OperationMark member is passed on
        /// unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		/// <summary>
		/// Queues a column for the select list under the given alias, which Query writes after
		/// "as".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname) 
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));			
		}
		/// <summary>
		/// Queues a column for the select list without an explicit alias; the alias that Query
		/// later reads comes from CQueryShowPara.
		/// </summary>
		public override void Add(CTableColumn v_columnname) 
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));			
		}
		/// <summary>
		/// Builds a connection from the current environment's connection string and hands it to the
		/// overload below. The using block disposes the connection once that call returns.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection conn=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}
	    /// <summary>
	    /// Builds the query in two parts, the select/from part and the where part, then appends
	    /// v_sort after a space. v_sort is added verbatim, so a caller that wants ordering must
	    /// pass the full "order by ..." text itself, and an empty string means no ordering.
	    /// </summary>
	    public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder sb_sql= new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where= new System.Text.StringBuilder();
			// Reads the queued show and where items back as key arrays; both loops below walk
			// these arrays in order.
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			// With no show columns queued, the else branch returns every column of the view.
			if(showkeys.Length>0)
			{
				sb_sql.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
					// Each show item adds "name as alias," so two items give "CustNo as
					// A,ShortName as B," before the trim below.
					sb_sql.Append(showpara.ColumName.Name +" as "+showpara.ShowColumName + ",");
				}
				// Removes only the trailing comma. This is safe here because this branch runs only
				// when at least one item was appended.
				sb_sql.Remove(sb_sql.Length-1,1);
				// The nolock table hint lets SQL Server read the view without taking shared locks,
				// so rows from uncommitted transactions can appear in the result.
				sb_sql.Append(" from vs_Quoted with (nolock) ");
			}
			else //缺省方式返回全部字段
			{
				sb_sql.Append("select * from vs_Quoted with (nolock) ");
			}
			// Conditions are joined with "and" only; this builder cannot produce "or" between
			// queued conditions.
			if(wherekeys.Length>0)
			{
				sb_where.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
					// Each condition becomes "name op value and ", using the operator text from
					// ConvertOperationMark. For example, ID with an equals mark and value 5 gives
					// "ID = 5 and ", assuming ConvertOperationMark returns "=".
					sb_where.Append(wherepara.ColumName.Name +" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+ wherepara.ColumValue + " and ");
				}	
				// Drops the last four characters, "and ", and leaves one trailing space. "ID = 5
				// and " therefore becomes "ID = 5 ", and the separator comes from the space before
				// the removed word.
				sb_where.Remove(sb_where.Length-4,4);
			}
			// OtherWhere is free SQL text from the base class. It is added after the queued
			// conditions, so it can express things they cannot, such as "or" groups or subqueries.
			if(this.OtherWhere.Trim()!="")
			{
				if(sb_where.Length>0)
				{
					sb_where.Append(" and " + this.OtherWhere ); 
				}
				else
				{
					// With no queued conditions, OtherWhere alone forms the clause, and this path
					// adds the where keyword itself.
					sb_where.Append(" where " + this.OtherWhere);
				}
			}
			// The final text is select part, where part, a space, then v_sort. A full example:
			// "select * from vs_Quoted with (nolock)  where ID = 5  order by ID".
			System.Data.DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sb_sql.ToString() + sb_where.ToString() + " " + v_sort,v_connection);
			return dt;
		}
        /// <summary>
        /// 该方法有效解决性能问题。
        /// </summary>
        /// <param name="v_pagesize">页行数</param>
        /// <param name="v_pageindex">第几页</param>
        /// <param name="v_sort">排序条件</param>
        /// <param name="v_orderdirection">升降序</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Out parameters must be assigned before the method can return; the callee below sets
			// the real count.
			o_allrecord_cnt=0;
			using(System.Data.SqlClient.SqlConnection conn=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
        /// <summary>
        /// 该方法有效解决性能问题。
        /// </summary>
        /// <param name="v_pagesize">页行数</param>
        /// <param name="v_pageindex">第几页</param>
        /// <param name="v_sort">排序条件</param>
        /// <param name="v_orderdirection">升降序</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// This line matters: o_allrecord_cnt is passed by ref to Run below, and a ref argument
			// must be definitely assigned first.
			o_allrecord_cnt=0;
			// Folds the direction into the sort text. With v_sort "QuotedDate" and desc the text
			// becomes "QuotedDate desc". With none, v_sort is used as given, so the caller may
			// include a direction there. Unlike the plain query, v_sort here is a bare column list
			// without "order by".
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
            // This path builds only the column list and the bare condition text. Run receives the
            // view name separately and assembles the paged statement from the pieces.
            System.Text.StringBuilder sb_showcolumname = new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where= new System.Text.StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    sb_showcolumname.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // The trailing comma is trimmed the same way as in the plain query; this runs only
                // when at least one column was appended.
                sb_showcolumname.Remove(sb_showcolumname.Length - 1, 1);
            }
            else
            {
                // With no show columns queued, "*" is passed as the column list, so the page holds
                // every column of the view.
                sb_showcolumname.Append("*");
            }
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
					sb_where.Append(wherepara.ColumName.Name +" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+ wherepara.ColumValue + " and ");
				}	
				// Same trim as in the plain query: "ID = 5 and " becomes "ID = 5 ". No "where"
				// keyword is added on this path.
				sb_where.Remove(sb_where.Length-4,4);
			}
			// The same OtherWhere merge as in the plain query. It is joined with " and " when
			// queued conditions exist.
			if(this.OtherWhere.Trim()!="")
			{
				if(sb_where.Length>0)
				{
                    sb_where.Append(" and " + OtherWhere);
				}
				else
				{
                    // Unlike the plain query, no " where " is added here, because the condition
                    // text goes to Run as its own argument.
                    sb_where.Append(OtherWhere);
				}
			}
            // Passes the view name, bare condition, column list, sort text, page size and page
            // index on the given connection. Run fills the DataTable with that page and writes the
            // total matching row count back through the ref argument.
            System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Quoted", sb_where.ToString(), sb_showcolumname.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
		}
        #endregion 实现子类抽象方法
	}
}
