/*
 * Describes the 43 columns of the vo_BillSettle_ForFee view and turns queued show and where
 * parameters into SQL against it. Each column is exposed as a static CTableColumn, and the
 * constructor fills three parallel collections with the same names, captions and column objects in
 * a fixed order. Callers get an object from Instance, add show and where parameters through the
 * Add overloads, then call Query. Query reads ParaDescription and OtherWhere, builds the SQL text
 * and hands it to CSqlServerDataQueryAcess. The Query overloads without a connection create a
 * SqlConnection from CEnvironment's current connection string and delegate to the overloads that
 * take one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;



namespace PelteVio.Bill
{	  
	/// <summary>
	/// Column definitions for vo_BillSettle_ForFee plus SQL building over the parameters queued by
	/// Add; the members it overrides come from CQueryParaBase.
	/// </summary>
	public class CQueryPara_200142  : CQueryParaBase
	{	
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, so two reads never
		/// return the same object. The arguments match the entry the constructor puts in _list
		/// under the same name, and the trailing number runs from 1 to 43 in declaration order.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn InvoiceNo
		{
			get
			{
				return new CTableColumn("InvoiceNo","","VarChar",2);
			}
		}
		public static CTableColumn InvoiceDate
		{
			get
			{
				return new CTableColumn("InvoiceDate","","DateTime",3);
			}
		}
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",4);
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",5);
			}
		}
		public static CTableColumn SettleMode
		{
			get
			{
				return new CTableColumn("SettleMode","DictSettleMode","VarChar",6);
			}
		}
		public static CTableColumn MoneyKind
		{
			get
			{
				return new CTableColumn("MoneyKind","DictCurrency","Int",7);
			}
		}
		public static CTableColumn ShippingDate
		{
			get
			{
				return new CTableColumn("ShippingDate","","DateTime",8);
			}
		}
		public static CTableColumn BatchMode
		{
			get
			{
				return new CTableColumn("BatchMode","DictBatchMode","VarChar",9);
			}
		}
		public static CTableColumn TransferMode
		{
			get
			{
				return new CTableColumn("TransferMode","DictTransshipment","VarChar",10);
			}
		}
		public static CTableColumn DeliverDate
		{
			get
			{
				return new CTableColumn("DeliverDate","","VarChar",11);
			}
		}
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",12);
			}
		}
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",13);
			}
		}
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","DictUser","VarChar",14);
			}
		}
		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID","DictCompanyEx","Int",15);
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","DictUser","VarChar",16);
			}
		}
		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode","DictUser","VarChar",17);
			}
		}
		public static CTableColumn InvoiceMoney
		{
			get
			{
				return new CTableColumn("InvoiceMoney","","Decimal",18);
			}
		}
		public static CTableColumn MPropertyID
		{
			get
			{
				return new CTableColumn("MPropertyID","","VarChar",19);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",20);
			}
		}
		public static CTableColumn IsLock
		{
			get
			{
				return new CTableColumn("IsLock","","Char",21);
			}
		}
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus","DictApproveStatus","Char",22);
			}
		}
		public static CTableColumn LimitDate
		{
			get
			{
				return new CTableColumn("LimitDate","","DateTime",23);
			}
		}
		public static CTableColumn CreditNo
		{
			get
			{
				return new CTableColumn("CreditNo","","VarChar",24);
			}
		}
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus","","Char",25);
			}
		}
		public static CTableColumn EntryStatus
		{
			get
			{
				return new CTableColumn("EntryStatus","","Char",26);
			}
		}
		public static CTableColumn CustNo
		{
			get
			{
				return new CTableColumn("CustNo","","VarChar",27);
			}
		}
		public static CTableColumn BankID
		{
			get
			{
				return new CTableColumn("BankID","DictBank","Int",28);
			}
		}
		public static CTableColumn LockMan
		{
			get
			{
				return new CTableColumn("LockMan","DictUser","VarChar",29);
			}
		}
		public static CTableColumn EntryDate
		{
			get
			{
				return new CTableColumn("EntryDate","","DateTime",30);
			}
		}
		public static CTableColumn CreditID
		{
			get
			{
				return new CTableColumn("CreditID","","Int",31);
			}
		}
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",32);
			}
		}
		public static CTableColumn LockTime
		{
			get
			{
				return new CTableColumn("LockTime","","DateTime",33);
			}
		}
		public static CTableColumn ApproveLevel
		{
			get
			{
				return new CTableColumn("ApproveLevel","","Int",34);
			}
		}
		public static CTableColumn CustBoxID
		{
			get
			{
				return new CTableColumn("CustBoxID","","Int",35);
			}
		}
		public static CTableColumn SettleDate
		{
			get
			{
				return new CTableColumn("SettleDate","","DateTime",36);
			}
		}
		public static CTableColumn PriceTerm
		{
			get
			{
				return new CTableColumn("PriceTerm","DictPriceTerm","VarChar",37);
			}
		}
		public static CTableColumn ApproveOpCode
		{
			get
			{
				return new CTableColumn("ApproveOpCode","DictUser","VarChar",38);
			}
		}
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",39);
			}
		}
		public static CTableColumn ApproveFlowID
		{
			get
			{
				return new CTableColumn("ApproveFlowID","","Int",40);
			}
		}
		public static CTableColumn ContractNoList
		{
			get
			{
				return new CTableColumn("ContractNoList","","VarChar",41);
			}
		}
		public static CTableColumn CustNameList
		{
			get
			{
				return new CTableColumn("CustNameList","","VarChar",42);
			}
		}
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode","","VarChar",43);
			}
		}
		/// <summary>
		/// Private, so objects come only from Instance; it builds a new parameter collection and
		/// three lookups, then registers all 43 columns in declaration order.
		/// </summary>
		private CQueryPara_200142()
		{
			// The Add overloads push show and where parameters into this collection.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps a column name to its CTableColumn and _column_list maps it to the caption
			// text. _arraylist keeps the names in insertion order, because a Hashtable enumerates
			// in no fixed order.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The Query methods repeat this view name as a literal rather than reading _viewname,
			// so renaming the view means changing all four places together.
			_viewname = @"vo_BillSettle_ForFee";
			 // Each column adds three entries under the same name. Hashtable.Add throws
			 // ArgumentException on a duplicate key, so every name here must stay unique. A new
			 // column needs all three lines plus a matching static property.
			 _arraylist.Add("ID");
			_column_list.Add("ID","单证ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo","发票号码");
			_list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",2));
			_arraylist.Add("InvoiceDate");
			_column_list.Add("InvoiceDate","发票日期");
			_list.Add("InvoiceDate",new CTableColumn("InvoiceDate","","DateTime",3));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",4));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",5));
			_arraylist.Add("SettleMode");
			_column_list.Add("SettleMode","结汇方式");
			_list.Add("SettleMode",new CTableColumn("SettleMode","DictSettleMode","VarChar",6));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",7));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","信用证装期");
			_list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",8));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",9));
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",10));
			_arraylist.Add("DeliverDate");
			_column_list.Add("DeliverDate","交单期限");
			_list.Add("DeliverDate",new CTableColumn("DeliverDate","","VarChar",11));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",12));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",13));
			_arraylist.Add("CustOpCode");
			// CustOpName and CustOpCode carry the same caption, as do OpName and OpCode, so
			// captions cannot serve as unique keys.
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","DictUser","VarChar",14));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","制单公司");
			_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompanyEx","Int",15));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",16));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","DictUser","VarChar",17));
			_arraylist.Add("InvoiceMoney");
			_column_list.Add("InvoiceMoney","发票金额");
			_list.Add("InvoiceMoney",new CTableColumn("InvoiceMoney","","Decimal",18));
			_arraylist.Add("MPropertyID");
			_column_list.Add("MPropertyID","结汇产品属性列表");
			_list.Add("MPropertyID",new CTableColumn("MPropertyID","","VarChar",19));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",20));
			_arraylist.Add("IsLock");
			_column_list.Add("IsLock","锁定");
			_list.Add("IsLock",new CTableColumn("IsLock","","Char",21));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",22));
			_arraylist.Add("LimitDate");
			_column_list.Add("LimitDate","信用证有效期");
			_list.Add("LimitDate",new CTableColumn("LimitDate","","DateTime",23));
			_arraylist.Add("CreditNo");
			_column_list.Add("CreditNo","信用证号");
			_list.Add("CreditNo",new CTableColumn("CreditNo","","VarChar",24));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",25));
			_arraylist.Add("EntryStatus");
			_column_list.Add("EntryStatus","入帐状态");
			_list.Add("EntryStatus",new CTableColumn("EntryStatus","","Char",26));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编号");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",27));
			_arraylist.Add("BankID");
			_column_list.Add("BankID","银行");
			_list.Add("BankID",new CTableColumn("BankID","DictBank","Int",28));
			_arraylist.Add("LockMan");
			_column_list.Add("LockMan","锁定人");
			_list.Add("LockMan",new CTableColumn("LockMan","DictUser","VarChar",29));
			_arraylist.Add("EntryDate");
			_column_list.Add("EntryDate","入账日期");
			_list.Add("EntryDate",new CTableColumn("EntryDate","","DateTime",30));
			_arraylist.Add("CreditID");
			_column_list.Add("CreditID","信用证ID");
			_list.Add("CreditID",new CTableColumn("CreditID","","Int",31));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",32));
			_arraylist.Add("LockTime");
			_column_list.Add("LockTime","锁定时间");
			_list.Add("LockTime",new CTableColumn("LockTime","","DateTime",33));
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",34));
			_arraylist.Add("CustBoxID");
			_column_list.Add("CustBoxID","客户箱ID");
			_list.Add("CustBoxID",new CTableColumn("CustBoxID","","Int",35));
			_arraylist.Add("SettleDate");
			_column_list.Add("SettleDate","预计收汇日期");
			_list.Add("SettleDate",new CTableColumn("SettleDate","","DateTime",36));
			_arraylist.Add("PriceTerm");
			_column_list.Add("PriceTerm","价格术语");
			_list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",37));
			_arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode","审批人");
			_list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","DictUser","VarChar",38));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",39));
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程ID");
			_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",40));
			_arraylist.Add("ContractNoList");
			_column_list.Add("ContractNoList","合同号列表");
			_list.Add("ContractNoList",new CTableColumn("ContractNoList","","VarChar",41));
			_arraylist.Add("CustNameList");
			_column_list.Add("CustNameList","承担人列表");
			_list.Add("CustNameList",new CTableColumn("CustNameList","","VarChar",42));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",43));
		}
		
		/// <summary>
		/// Builds a new object on every call, each with its own three lookup tables.
		/// </summary>
		public static CQueryPara_200142 Instance()
		{	
			 return new  CQueryPara_200142();	
		}
		
		#region Add
		/// <summary>
		/// Queues a where condition made of a column, its value text and a comparison operation,
		/// wrapped by CQueryWherePara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Casts the integer straight to OperationMark. C# enum casts do no range check, so an
		/// integer that matches no named member is still accepted here.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark) v_operation));
		}

		/// <summary>
		/// Queues a show column with the alias it takes in the select list, giving "name as
		/// v_showcolumname".
		/// </summary>
		public override void  Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Queues a show column without an explicit alias.
		/// </summary>
		public override void  Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion
		
		#region Query
		/// <summary>
		/// The connection is disposed when the using block ends, after the inner Query has returned
		/// its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort, v_connection);
			}
		}
	
		/// <summary>
		/// Builds "select &lt;columns&gt; from vo_BillSettle_ForFee with (nolock) where
		/// &lt;conditions&gt; &lt;sort&gt;" and runs it on the given connection. v_sort is appended
		/// verbatim after one space, with no "order by" keyword added, so a caller wanting ordering
		/// passes the whole clause, e.g. "order by InvoiceDate desc".
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_sqltext_show=new StringBuilder();
			StringBuilder v_sqltext_where=new StringBuilder();

			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;

			// With no show parameters, every column of the view is selected through "select *".
			if (v_showkeys.Length>0)
			{
				v_sqltext_show.Append("select ");

				for(int v_cnt=0; v_cnt<v_showkeys.Length;v_cnt++)
				{
					CQueryShowPara v_paracolumn=ParaDescription.GetShowPara(v_showkeys[v_cnt]);
					// Each show parameter becomes "name as alias,". For example, ID aliased A and
					// CustID aliased B give "ID as A,CustID as B,".
					v_sqltext_show.Append(v_paracolumn.ColumName.Name+" as "+v_paracolumn.ShowColumName+",");		
				}

				// Drops the comma after the last alias, so the example becomes "ID as A,CustID as
				// B".
				v_sqltext_show.Remove(v_sqltext_show.Length -1,1);
				v_sqltext_show.Append(" from ");
				v_sqltext_show.Append(@"vo_BillSettle_ForFee");
				// The nolock table hint lets SQL Server read without taking shared locks, so rows
				// from uncommitted transactions can appear in the result.
				v_sqltext_show.Append(" with (nolock) ");
			}
			else
			{
				v_sqltext_show.Append("select * from ");
				v_sqltext_show.Append(@"vo_BillSettle_ForFee");
				v_sqltext_show.Append(" with (nolock) ");
			}
			
			
			// Each where parameter is joined to the next with " and ", so all conditions must hold
			// together.
			if (v_wherekeys.Length>0)
			{
				v_sqltext_where.Append(" where ");
				
				for(int v_cnt=0; v_cnt<v_wherekeys.Length;v_cnt++)
				{
					CQueryWherePara v_columnpara=ParaDescription.GetWherePara(v_wherekeys[v_cnt]);
					// The value goes in as raw text with no quoting or escaping here, so a string
					// value must already carry its quotes. For example, ColumValue "'INV01'" on
					// InvoiceNo yields "InvoiceNo = 'INV01' and " when the operation converts to
					// "=".
					v_sqltext_where.Append(v_columnpara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_columnpara.Operation)+" " +v_columnpara.ColumValue +" and ");	
				}

				// Removes the final "and " (four characters) of the trailing " and ", leaving
				// "InvoiceNo = 'INV01' " with one trailing space.
				v_sqltext_where.Remove(v_sqltext_where.Length -4,4);
			}

			// OtherWhere is extra SQL text added after the built conditions. It gets the "where"
			// keyword only when no where parameter was queued; otherwise it is joined with "and".
			if(OtherWhere.Trim()!="")
			{
				if(v_sqltext_where.Length>0)
				{
					v_sqltext_where.Append(" and "+OtherWhere);
				}
				else
				{
					v_sqltext_where.Append(" where "+OtherWhere);
				}
			}
			
			// The show, where and sort parts are concatenated in that order into one statement; an
			// empty v_sort leaves only a trailing space.
			System.Data.DataTable dt= CSqlServerDataQueryAcess.Instance().Run(v_sqltext_show.ToString() + v_sqltext_where.ToString() + " " + v_sort,v_connection);
			return dt;
		}

		
		/// <summary>
		/// Paged form. The out count is set to 0 first, and the connection is disposed after the
		/// inner call returns.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection v_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		
		/// <summary>
		/// Passes the view name, the where text, the column list, the sort, the page size and the
		/// page index to the paged Run overload, which receives o_allrecord_cnt by ref.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// The variable must be definitely assigned before it is passed by ref to Run below.
			o_allrecord_cnt = 0;
			// With OrderDirection.none, v_sort passes unchanged. Otherwise " desc" or " asc" is
			// appended, e.g. "InvoiceDate" becomes "InvoiceDate desc"; any direction other than
			// desc gives asc.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			
			StringBuilder v_sqltext_show=new StringBuilder();
			StringBuilder v_sqltext_where=new StringBuilder();

			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;

			// Only the column list is built here, with no select, from or nolock text; Run
			// receives the view name separately.
			if (v_showkeys.Length>0)
			{
				for(int v_cnt=0; v_cnt<v_showkeys.Length;v_cnt++)
				{
					CQueryShowPara v_paracolumn=ParaDescription.GetShowPara(v_showkeys[v_cnt]);
					v_sqltext_show.Append(v_paracolumn.ColumName.Name+" as "+v_paracolumn.ShowColumName+",");		
				}

				v_sqltext_show.Remove(v_sqltext_show.Length -1,1);
			}
			else
			{
				// With no show parameters, the column list is "*".
				v_sqltext_show.Append("*");
			}
			
			
			if (v_wherekeys.Length>0)
			{
				for(int v_cnt=0; v_cnt<v_wherekeys.Length;v_cnt++)
				{
					CQueryWherePara v_columnpara=ParaDescription.GetWherePara(v_wherekeys[v_cnt]);
					v_sqltext_where.Append(v_columnpara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_columnpara.Operation)+" " +v_columnpara.ColumValue +" and ");	
				}

				// Same trimming as the unpaged Query: the last "and " goes, leaving one trailing
				// space.
				v_sqltext_where.Remove(v_sqltext_where.Length -4,4);
			}

			// OtherWhere is joined with "and" when conditions were built, and otherwise becomes
			// the whole where text.
			if(OtherWhere.Trim()!="")
			{
				if(v_sqltext_where.Length>0)
				{
					v_sqltext_where.Append(" and "+OtherWhere);
				}
				else
				{
					// Unlike the unpaged Query, no " where " is put in front. The where text stays
					// a bare condition list, like the built conditions above, which also lack the
					// keyword.
					v_sqltext_where.Append(OtherWhere);
				}
			}

			// The query reaches Run in parts (view, conditions, columns, sort, paging) rather than
			// as one statement.
			System.Data.DataTable dt= CSqlServerDataQueryAcess.Instance().Run("vo_BillSettle_ForFee",v_sqltext_where.ToString(),v_sqltext_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
	
		}
		#endregion
	}
}
