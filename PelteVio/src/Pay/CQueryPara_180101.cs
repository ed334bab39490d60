/*
 * Builds and runs SELECT queries against the view v_PaymentReqDetail_Join_PaymentReq (payment
 * request detail rows joined to their request). Static CTableColumn properties describe each of
 * the 41 view columns, and the constructor registers the same 41 descriptors in its lookup
 * collections. Callers add where-conditions and output columns through the Add overloads, which
 * feed _propertycollection. Query reads the show and where keys from ParaDescription, plus the
 * free-text OtherWhere, to build the SQL. The plain overloads send one full statement text to
 * CSqlServerDataQueryAcess.Run; the paged overloads send the view name, column list, filter and
 * sort to it as separate pieces.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	///付款明细
	/// 根据表名，由工具自动生成的查询类，存储查询的条件设置
	///</summary>
	public class CQueryPara_180101:CQueryParaBase
	{
		
		#region 静态常量定义：对列表中字段的一个描述
		/// <summary>
		/// Each getter builds a new CTableColumn on every read, so two reads are equal in content
		/// but are never the same instance. The arguments are column name, an optional dictionary
		/// name (empty here), SQL type name and a position number; the positions run 1 to 41 in
		/// declaration order.
		/// </summary>
		public static CTableColumn ID		///<summary>流水号</summary>
		{
			get {return new CTableColumn("ID","","Int",1);}
		}
		
		public static CTableColumn PaymentReqID		///<summary>付款申请单ID</summary>
		{
			get {return new CTableColumn("PaymentReqID","","Int",2);}
		}
		
		public static CTableColumn BillType		///<summary>单据类型</summary>
		{
			// BillType is one of seven columns with a non-empty second argument. The others are
			// ContractType, PaymentType, DDMoneyKind, ProOrganizeId, InCompanyId and OutCompanyId;
			// each of these names a Dict entry.
			get {return new CTableColumn("BillType","DictPayBillType","Char",3);}
		}
		
		public static CTableColumn BillID		///<summary>发票ID</summary>
		{
			get {return new CTableColumn("BillID","","Int",4);}
		}
		
		public static CTableColumn BillNo		///<summary>发票编号</summary>
		{
			get {return new CTableColumn("BillNo","","VarChar",5);}
		}
		
		public static CTableColumn ContractType		///<summary>合同类型</summary>
		{
			get {return new CTableColumn("ContractType","DictPayContractType","Int",6);}
		}
		
		public static CTableColumn ContractID		///<summary>合同ID</summary>
		{
			get {return new CTableColumn("ContractID","","Int",7);}
		}
		
		public static CTableColumn ContractNo		///<summary>合同编号</summary>
		{
			get {return new CTableColumn("ContractNo","","VarChar",8);}
		}
		
		public static CTableColumn StockID		///<summary>采购ID</summary>
		{
			get {return new CTableColumn("StockID","","Int",9);}
		}
		
		public static CTableColumn StockNo		///<summary>采购单号</summary>
		{
			get {return new CTableColumn("StockNo","","VarChar",10);}
		}
		
		public static CTableColumn OtherID		///<summary>其它单ID</summary>
		{
			get {return new CTableColumn("OtherID","","Int",11);}
		}
		
		public static CTableColumn OtherNo		///<summary>其他单号</summary>
		{
			get {return new CTableColumn("OtherNo","","VarChar",12);}
		}
		
		public static CTableColumn PaymentType		///<summary>付款类型</summary>
		{
			get {return new CTableColumn("PaymentType","DictPaySub","Int",13);}
		}
		
		public static CTableColumn OccurMoney		///<summary>发生金额</summary>
		{
			// The Decimal columns (OccurMoney, PayMoney, PayableMoney, SuoPeiamt, DDAmt,
			// DDLessAmt, DDTransAmt, DisCountAmt) hold money amounts. Their values go into
			// conditions as given.
			get {return new CTableColumn("OccurMoney","","Decimal",14);}
		}
		
		public static CTableColumn PayMoney		///<summary>支付金额</summary>
		{
			get {return new CTableColumn("PayMoney","","Decimal",15);}
		}
		
		public static CTableColumn HasPay		///<summary>是否支付</summary>
		{
			get {return new CTableColumn("HasPay","","Char",16);}
		}
		
		public static CTableColumn SortID		///<summary>SortID</summary>
		{
			get {return new CTableColumn("SortID","","Int",17);}
		}
		
		public static CTableColumn PaymentReqNo		///<summary>付款单号</summary>
		{
			get {return new CTableColumn("PaymentReqNo","","VarChar",18);}
		}
		
		public static CTableColumn OccurDate		///<summary>付款时间</summary>
		{
			// OccurDate is the only DateTime column in the list.
			get {return new CTableColumn("OccurDate","","DateTime",19);}
		}
		
		public static CTableColumn CustOpCode		///<summary>承担人员</summary>
		{
			get {return new CTableColumn("CustOpCode","","VarChar",20);}
		}
		
		public static CTableColumn CustOpName		///<summary>承担人员名称</summary>
		{
			get {return new CTableColumn("CustOpName","","VarChar",21);}
		}
		
		public static CTableColumn Status		///<summary>Status</summary>
		{
			get {return new CTableColumn("Status","","Char",22);}
		}
		
		public static CTableColumn ClaimNo		///<summary>索赔编号</summary>
		{
			get {return new CTableColumn("ClaimNo","","VarChar",23);}
		}
		
		public static CTableColumn PayableMoney		///<summary>应付金额</summary>
		{
			get {return new CTableColumn("PayableMoney","","Decimal",24);}
		}
		
		public static CTableColumn SuoPeiamt		///<summary>索赔金额</summary>
		{
			get {return new CTableColumn("SuoPeiamt","","Decimal",25);}
		}
		
		public static CTableColumn FeeDetailId		///<summary>费用明细ID</summary>
		{
			get {return new CTableColumn("FeeDetailId","","Int",26);}
		}
		
		public static CTableColumn FeeFTID		///<summary>费用分摊ID</summary>
		{
			get {return new CTableColumn("FeeFTID","","VarChar",27);}
		}
		
		public static CTableColumn NeedFT		///<summary>需分摊</summary>
		{
			get {return new CTableColumn("NeedFT","","Char",28);}
		}
		
		public static CTableColumn IsDD		///<summary>代垫否</summary>
		{
			get {return new CTableColumn("IsDD","","Char",29);}
		}
		
		public static CTableColumn DDCUSTID		///<summary>代垫客户</summary>
		{
			get {return new CTableColumn("DDCUSTID","","Int",30);}
		}
		
		public static CTableColumn DDCustName		///<summary>代垫客户名称</summary>
		{
			get {return new CTableColumn("DDCustName","","VarChar",31);}
		}
		
		public static CTableColumn DDMoneyKind		///<summary>代垫币别</summary>
		{
			get {return new CTableColumn("DDMoneyKind","DictCurrency","Int",32);}
		}
		
		public static CTableColumn DDAmt		///<summary>应收代垫金额</summary>
		{
			get {return new CTableColumn("DDAmt","","Decimal",33);}
		}
		
		public static CTableColumn DDPayID		///<summary>代垫付款ID</summary>
		{
			get {return new CTableColumn("DDPayID","","Int",34);}
		}
		
		public static CTableColumn DDPayNo		///<summary>原付款单号</summary>
		{
			get {return new CTableColumn("DDPayNo","","VarChar",35);}
		}
		
		public static CTableColumn DDLessAmt		///<summary>冲减代垫金额</summary>
		{
			get {return new CTableColumn("DDLessAmt","","Decimal",36);}
		}
		
		public static CTableColumn DDTransAmt		///<summary>冲减折代垫金额</summary>
		{
			get {return new CTableColumn("DDTransAmt","","Decimal",37);}
		}
		
		public static CTableColumn ProOrganizeId		///<summary>部门</summary>
		{
			get {return new CTableColumn("ProOrganizeId","DictOrganize","Int",38);}
		}
		
		public static CTableColumn InCompanyId		///<summary>内帐抬头</summary>
		{
			get {return new CTableColumn("InCompanyId","DictCompany","Int",39);}
		}
		
		public static CTableColumn OutCompanyId		///<summary>外帐抬头</summary>
		{
			get {return new CTableColumn("OutCompanyId","DictCompany","Int",40);}
		}
		
		public static CTableColumn DisCountAmt		///<summary>折扣金额</summary>
		{
			// DisCountAmt carries the highest position, 41. A new column should take 42 and be
			// added both here and in the constructor.
			get {return new CTableColumn("DisCountAmt","","Decimal",41);}
		}
		
		#endregion 
		
		///<summary>构造函数</summary>
		private CQueryPara_180101()
		{
			// The constructor is private, so instances come only from Instance(). Each instance
			// gets its own three lookup collections, filled below in column order.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			// Hashtable does not keep insertion order, so _arraylist records the column names in
			// the order they are added. _column_list maps a column name to its display caption,
			// and _list maps it to its CTableColumn.
			_arraylist = new ArrayList();
			
			// The same view name is also hard-coded in both Query builders. Renaming the view
			// means changing all three places.
			this._viewname = "v_PaymentReqDetail_Join_PaymentReq";
			
			// Each block of three lines mirrors one static property above, with the same name,
			// type and position. Hashtable.Add throws ArgumentException on a duplicate key, so a
			// name repeated by mistake fails at construction time.
			_arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID","","Int",1));
			
			_arraylist.Add("PaymentReqID");
            _column_list.Add("PaymentReqID", "付款申请单ID");
            _list.Add("PaymentReqID", new CTableColumn("PaymentReqID","","Int",2));
			
			_arraylist.Add("BillType");
            _column_list.Add("BillType", "单据类型");
            _list.Add("BillType", new CTableColumn("BillType","DictPayBillType","Char",3));
			
			_arraylist.Add("BillID");
            _column_list.Add("BillID", "发票ID");
            _list.Add("BillID", new CTableColumn("BillID","","Int",4));
			
			_arraylist.Add("BillNo");
            _column_list.Add("BillNo", "发票编号");
            _list.Add("BillNo", new CTableColumn("BillNo","","VarChar",5));
			
			_arraylist.Add("ContractType");
            _column_list.Add("ContractType", "合同类型");
            _list.Add("ContractType", new CTableColumn("ContractType","DictPayContractType","Int",6));
			
			_arraylist.Add("ContractID");
            _column_list.Add("ContractID", "合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID","","Int",7));
			
			_arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号");
            _list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar",8));
			
			_arraylist.Add("StockID");
            _column_list.Add("StockID", "采购ID");
            _list.Add("StockID", new CTableColumn("StockID","","Int",9));
			
			_arraylist.Add("StockNo");
            _column_list.Add("StockNo", "采购单号");
            _list.Add("StockNo", new CTableColumn("StockNo","","VarChar",10));
			
			_arraylist.Add("OtherID");
            _column_list.Add("OtherID", "其它单ID");
            _list.Add("OtherID", new CTableColumn("OtherID","","Int",11));
			
			_arraylist.Add("OtherNo");
            _column_list.Add("OtherNo", "其他单号");
            _list.Add("OtherNo", new CTableColumn("OtherNo","","VarChar",12));
			
			_arraylist.Add("PaymentType");
            _column_list.Add("PaymentType", "付款类型");
            _list.Add("PaymentType", new CTableColumn("PaymentType","DictPaySub","Int",13));
			
			_arraylist.Add("OccurMoney");
            _column_list.Add("OccurMoney", "发生金额");
            _list.Add("OccurMoney", new CTableColumn("OccurMoney","","Decimal",14));
			
			_arraylist.Add("PayMoney");
            _column_list.Add("PayMoney", "支付金额");
            _list.Add("PayMoney", new CTableColumn("PayMoney","","Decimal",15));
			
			_arraylist.Add("HasPay");
            _column_list.Add("HasPay", "是否支付");
            _list.Add("HasPay", new CTableColumn("HasPay","","Char",16));
			
			_arraylist.Add("SortID");
            // SortID and Status use their own names as captions. Every other caption is the text
            // from the property's summary.
            _column_list.Add("SortID", "SortID");
            _list.Add("SortID", new CTableColumn("SortID","","Int",17));
			
			_arraylist.Add("PaymentReqNo");
            _column_list.Add("PaymentReqNo", "付款单号");
            _list.Add("PaymentReqNo", new CTableColumn("PaymentReqNo","","VarChar",18));
			
			_arraylist.Add("OccurDate");
            _column_list.Add("OccurDate", "付款时间");
            _list.Add("OccurDate", new CTableColumn("OccurDate","","DateTime",19));
			
			_arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "承担人员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode","","VarChar",20));
			
			_arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "承担人员名称");
            _list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",21));
			
			_arraylist.Add("Status");
            _column_list.Add("Status", "Status");
            _list.Add("Status", new CTableColumn("Status","","Char",22));
			
			_arraylist.Add("ClaimNo");
            _column_list.Add("ClaimNo", "索赔编号");
            _list.Add("ClaimNo", new CTableColumn("ClaimNo","","VarChar",23));
			
			_arraylist.Add("PayableMoney");
            _column_list.Add("PayableMoney", "应付金额");
            _list.Add("PayableMoney", new CTableColumn("PayableMoney","","Decimal",24));
			
			_arraylist.Add("SuoPeiamt");
            _column_list.Add("SuoPeiamt", "索赔金额");
            _list.Add("SuoPeiamt", new CTableColumn("SuoPeiamt","","Decimal",25));
			
			_arraylist.Add("FeeDetailId");
            _column_list.Add("FeeDetailId", "费用明细ID");
            _list.Add("FeeDetailId", new CTableColumn("FeeDetailId","","Int",26));
			
			_arraylist.Add("FeeFTID");
            _column_list.Add("FeeFTID", "费用分摊ID");
            _list.Add("FeeFTID", new CTableColumn("FeeFTID","","VarChar",27));
			
			_arraylist.Add("NeedFT");
            _column_list.Add("NeedFT", "需分摊");
            _list.Add("NeedFT", new CTableColumn("NeedFT","","Char",28));
			
			_arraylist.Add("IsDD");
            _column_list.Add("IsDD", "代垫否");
            _list.Add("IsDD", new CTableColumn("IsDD","","Char",29));
			
			_arraylist.Add("DDCUSTID");
            _column_list.Add("DDCUSTID", "代垫客户");
            _list.Add("DDCUSTID", new CTableColumn("DDCUSTID","","Int",30));
			
			_arraylist.Add("DDCustName");
            _column_list.Add("DDCustName", "代垫客户名称");
            _list.Add("DDCustName", new CTableColumn("DDCustName","","VarChar",31));
			
			_arraylist.Add("DDMoneyKind");
            _column_list.Add("DDMoneyKind", "代垫币别");
            _list.Add("DDMoneyKind", new CTableColumn("DDMoneyKind","DictCurrency","Int",32));
			
			_arraylist.Add("DDAmt");
            _column_list.Add("DDAmt", "应收代垫金额");
            _list.Add("DDAmt", new CTableColumn("DDAmt","","Decimal",33));
			
			_arraylist.Add("DDPayID");
            _column_list.Add("DDPayID", "代垫付款ID");
            _list.Add("DDPayID", new CTableColumn("DDPayID","","Int",34));
			
			_arraylist.Add("DDPayNo");
            _column_list.Add("DDPayNo", "原付款单号");
            _list.Add("DDPayNo", new CTableColumn("DDPayNo","","VarChar",35));
			
			_arraylist.Add("DDLessAmt");
            _column_list.Add("DDLessAmt", "冲减代垫金额");
            _list.Add("DDLessAmt", new CTableColumn("DDLessAmt","","Decimal",36));
			
			_arraylist.Add("DDTransAmt");
            _column_list.Add("DDTransAmt", "冲减折代垫金额");
            _list.Add("DDTransAmt", new CTableColumn("DDTransAmt","","Decimal",37));
			
			_arraylist.Add("ProOrganizeId");
            _column_list.Add("ProOrganizeId", "部门");
            _list.Add("ProOrganizeId", new CTableColumn("ProOrganizeId","DictOrganize","Int",38));
			
			_arraylist.Add("InCompanyId");
            _column_list.Add("InCompanyId", "内帐抬头");
            _list.Add("InCompanyId", new CTableColumn("InCompanyId","DictCompany","Int",39));
			
			_arraylist.Add("OutCompanyId");
            _column_list.Add("OutCompanyId", "外帐抬头");
            _list.Add("OutCompanyId", new CTableColumn("OutCompanyId","DictCompany","Int",40));
			
			_arraylist.Add("DisCountAmt");
            _column_list.Add("DisCountAmt", "折扣金额");
            _list.Add("DisCountAmt", new CTableColumn("DisCountAmt","","Decimal",41));
			
		}
		
		/// <summary>
		/// Returns a fresh object on every call, so column lists and conditions from one query do
		/// not carry into the next through this instance's collections.
		/// </summary>
		public static CQueryPara_180101 Instance()
		{
			return new CQueryPara_180101();
		}
		
		/// <summary>
		/// Registers a where-condition (column, value, operator). The Query methods later read it
		/// through ParaDescription.WhereKeys.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast straight to OperationMark without a range check. As with any C#
			// enum, a number with no named member still casts and is passed on as is.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// Registers an output column with an alias. Query emits it as "Name as Alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// Registers an output column without an alias argument. The alias that Query writes comes
		/// from whatever CQueryShowPara.Instance sets for ShowColumName.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		public override DataTable Query(string v_sort)
		{
			// Opens a connection from the current environment's connection string and disposes of
			// it when the inner call returns. The returned DataTable is an in-memory object, so it
			// stays usable after the connection is closed.
			using(SqlConnection tmpConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,tmpConn);
			}
		}
		
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder tmpstrb,tmpWhere;
			tmpstrb = new StringBuilder();
			tmpWhere = new StringBuilder();
			// key lists the output columns and allkey lists the where-conditions. Either array may
			// be empty, and each empty case has its own branch.
			string [] key = ParaDescription.ShowKeys;
			string [] allkey = ParaDescription.WhereKeys;
			if(key.Length > 0)
			{
				tmpstrb.Append("select ");
				for(int x = 0;x< key.Length;x++)
				{
					CQueryShowPara tmpQueryShowPara = ParaDescription.GetShowPara(key[x]);
					tmpstrb.Append(tmpQueryShowPara.ColumName.Name+" as "+tmpQueryShowPara.ShowColumName+",");
				}
				// Removes the trailing comma left by the loop. For example, "select ID as
				// A,PayMoney as B," becomes "select ID as A,PayMoney as B".
				tmpstrb.Remove(tmpstrb.Length - 1,1);
				tmpstrb.Append(" from v_PaymentReqDetail_Join_PaymentReq with (nolock) ");
			}
			else
			{
				// With no output columns registered, every view column is returned.
				tmpstrb.Append("select * from v_PaymentReqDetail_Join_PaymentReq with (nolock) ");
			}
			if(allkey.Length > 0)
			{
				tmpWhere.Append(" where ");
				for(int x = 0;x< allkey.Length;x++)
				{
					CQueryWherePara tmpQueryWherePara = ParaDescription.GetWherePara(allkey[x]);
					// Each condition becomes "Name op Value and ", where ConvertOperationMark
					// supplies the operator text. ColumValue is written into the text exactly as
					// it was given.
					tmpWhere.Append(tmpQueryWherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tmpQueryWherePara.Operation)+" "+tmpQueryWherePara.ColumValue+" and ");
				}
				// " and " is five characters, but only four are removed, so one space stays. For
				// example, " where ID = 5 and " becomes " where ID = 5 ".
				tmpWhere.Remove(tmpWhere.Length - 4,4);
			}
			// OtherWhere is joined with "and" after the built conditions, or starts the clause
			// with "where" when there are none.
			if(this.OtherWhere.Trim() != "")
			{
				if(tmpWhere.Length >0)
				{
					tmpWhere.Append(" and " + this.OtherWhere);
				}
				else
				{
					tmpWhere.Append(" where " + this.OtherWhere);
				}
			}
			// v_sort is appended after a single space with no keyword added. A caller who wants
			// ordering must pass the whole clause, for example "order by ID", or an empty string.
			DataTable tmpDataTable = CSqlServerDataQueryAcess.Instance().Run(tmpstrb.ToString()+tmpWhere.ToString()+" "+v_sort,v_connection);
			return tmpDataTable;
		}
		
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// Same connection handling as the unpaged overload. The count is written by the call
			// inside the using block.
			using(SqlConnection tmpConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,tmpConn);
			}
		}
		
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Adds the direction word to the sort text, while OrderDirection.none leaves it
			// unchanged. For example, v_sort "OccurDate" with desc becomes "OccurDate desc", so
			// this overload expects a bare column list rather than an "order by" clause.
			if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder tmpstrb,tmpWhere;
			tmpstrb = new StringBuilder();
			tmpWhere = new StringBuilder();
			string [] key = ParaDescription.ShowKeys;
			string [] allkey = ParaDescription.WhereKeys;
			// Unlike the unpaged builder, this one adds no "select" or "from". tmpstrb holds only
			// the column list, because Run takes the view name and columns as separate arguments.
			if(key.Length > 0)
			{
				for(int x = 0;x< key.Length;x++)
				{
					CQueryShowPara tmpQueryShowPara = ParaDescription.GetShowPara(key[x]);
					tmpstrb.Append(tmpQueryShowPara.ColumName.Name+" as "+tmpQueryShowPara.ShowColumName+",");
				}
				tmpstrb.Remove(tmpstrb.Length - 1,1);
			}
			else
			{
				// With no output columns registered, the column list is just "*".
				tmpstrb.Append("*");
			}
			if(allkey.Length > 0)
			{
				for(int x = 0;x< allkey.Length;x++)
				{
					CQueryWherePara tmpQueryWherePara = ParaDescription.GetWherePara(allkey[x]);
					tmpWhere.Append(tmpQueryWherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tmpQueryWherePara.Operation)+" "+tmpQueryWherePara.ColumValue+" and ");
				}
				// The trimming works as in the unpaged builder, but no " where " is added. For
				// example, "ID = 5 and " becomes "ID = 5 ".
				tmpWhere.Remove(tmpWhere.Length - 4,4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(tmpWhere.Length >0)
				{
					tmpWhere.Append(" and " + this.OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere alone becomes the filter text, again
					// without the "where" keyword.
					tmpWhere.Append(this.OtherWhere);
				}
			}
			// Run receives the view, filter, columns, sort, page size, page index and connection
			// as separate pieces. o_allrecord_cnt goes by ref so that Run can write a record count
			// back into it.
			DataTable tmpDataTable = CSqlServerDataQueryAcess.Instance().Run("v_PaymentReqDetail_Join_PaymentReq",tmpWhere.ToString(),tmpstrb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return tmpDataTable;
		}
		
		
	}
}
