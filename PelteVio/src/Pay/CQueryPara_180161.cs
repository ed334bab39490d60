/*
 * Builds and runs SQL Server queries against the v_BankAccount_PayInfo view from columns and
 * conditions that callers queue up first. A caller gets an instance from Instance, names columns
 * through the static CTableColumn properties, and uses Add to queue output columns (optionally
 * aliased) or where conditions. It then calls one of the Query overloads. The unpaged Query
 * composes one complete select statement and appends the sort text. The paged Query hands the view
 * name, column list, where body and sort to CSqlServerDataQueryAcess.Run as separate pieces.
 * Overloads without a connection build one from CEnvironment's current connection string and
 * delegate to the overload that takes it.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Pay
{
	/// <summary>
	/// Query description for v_BankAccount_PayInfo; the name, type and ordinal in each static
	/// property match the entry the constructor registers under the same name.
	/// </summary>
	public class  CQueryPara_180161:CQueryParaBase
	{
		/// <summary>
		/// Every get builds a new CTableColumn from the column name, an empty second argument, the
		/// SQL type name and the ordinal; ordinals here run 1 to 20 in declaration order.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
        public static CTableColumn BankID
        {
            get
            {
                return new CTableColumn("BankID", "", "Int", 2);
            }
        }
        public static CTableColumn BankName
        {
            get
            {
                return new CTableColumn("BankName", "", "VarChar", 3);
            }
        }
        public static CTableColumn BankAccount
        {
            get
            {
                return new CTableColumn("BankAccount", "", "VarChar", 4);
            }
        }
        public static CTableColumn MoneyKind
        {
            get
            {
                return new CTableColumn("MoneyKind", "", "Int", 5);
            }
        }
        public static CTableColumn RMBRatio
        {
            get
            {
                return new CTableColumn("RMBRatio", "", "Decimal", 6);
            }
        }
        public static CTableColumn PayMoney
        {
            get
            {
                return new CTableColumn("PayMoney", "", "Decimal", 7);
            }
        }
        public static CTableColumn RMBMoney
        {
            get
            {
                return new CTableColumn("RMBMoney", "", "Decimal", 8);
            }
        }
        public static CTableColumn PayType
        {
            get
            {
                return new CTableColumn("PayType", "", "Int", 9);
            }
        }
        public static CTableColumn PayDate
        {
            get
            {
                return new CTableColumn("PayDate", "", "DateTime", 10);
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 11);
            }
        }
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 12);
            }
        }
        public static CTableColumn Remark
        {
            get
            {
                return new CTableColumn("Remark", "", "VarChar", 13);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 14);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 15);
            }
        }
        public static CTableColumn PayBillNo
        {
            get
            {
                return new CTableColumn("PayBillNo", "", "VarChar", 16);
            }
        }
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 17);
            }
        }
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 18);
            }
        }
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 19);
            }
        }
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 20);
            }
        }
        

		/// <summary>
		/// Private, so objects come only from Instance. Fills three structures keyed by column
		/// name: _arraylist keeps registration order, _column_list maps the name to its display
		/// caption, and _list maps it to a CTableColumn equal to the one the static property
		/// returns. Hashtable.Add throws on a key already present, so each name can be registered
		/// once only.
		/// </summary>
		private CQueryPara_180161()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The Query methods also write this view name out literally, so the two must stay in
			// step.
			_viewname="v_BankAccount_PayInfo";
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("BankID");
            _column_list.Add("BankID", "银行ID");
            _list.Add("BankID", new CTableColumn("BankID", "", "Int", 2));
            _arraylist.Add("BankName");
            _column_list.Add("BankName", "银行名称");
            _list.Add("BankName", new CTableColumn("BankName", "", "VarChar", 3));
            _arraylist.Add("BankAccount");
            _column_list.Add("BankAccount", "银行帐号");
            _list.Add("BankAccount", new CTableColumn("BankAccount", "", "VarChar", 4));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "", "Int", 5));
            _arraylist.Add("RMBRatio");
            _column_list.Add("RMBRatio", "汇率");
            _list.Add("RMBRatio", new CTableColumn("RMBRatio", "", "Decimal", 6));
            _arraylist.Add("PayMoney");
            _column_list.Add("PayMoney", "金额");
            _list.Add("PayMoney", new CTableColumn("PayMoney", "", "Decimal", 7));
            _arraylist.Add("RMBMoney");
            _column_list.Add("RMBMoney", "折人民币金额");
            _list.Add("RMBMoney", new CTableColumn("RMBMoney", "", "Decimal", 8));
            _arraylist.Add("PayType");
            _column_list.Add("PayType", "类型");
            _list.Add("PayType", new CTableColumn("PayType", "", "Int", 9));
            _arraylist.Add("PayDate");
            _column_list.Add("PayDate", "发生日期");
            _list.Add("PayDate", new CTableColumn("PayDate", "", "DateTime", 10));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 11));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员名称");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 12));
            _arraylist.Add("Remark");
            _column_list.Add("Remark", "备注");
            _list.Add("Remark", new CTableColumn("Remark", "", "VarChar", 13));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序ID");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 14));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 15));
            _arraylist.Add("PayBillNo");
            _column_list.Add("PayBillNo", "单据号");
            _list.Add("PayBillNo", new CTableColumn("PayBillNo", "", "VarChar", 16));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 17));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 18));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 19));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员名称");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 20));
		}
		/// <summary>
		/// Returns a new object on every call rather than a shared one.
		/// </summary>
		public static CQueryPara_180161 Instance()
		{
			return new CQueryPara_180161();
		}
		/// <summary>
		/// Queues a where condition. The value text goes into the SQL exactly as given, so string
		/// or date values must carry their own quotes, e.g. "'A001'".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The integer is cast to OperationMark with no range check.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// The alias given here becomes the name after "as" in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Queues an output column without an explicit alias; the text after "as" comes from the
		/// CQueryShowPara's ShowColumName.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// The using block disposes the connection after the inner Query returns; the DataTable is
		/// disconnected and stays usable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// Example: if BankName is shown as Bank and PayMoney as Amt, there is one condition
		/// PayType with value 1, and v_sort is "order by PayDate", the result is "select BankName
		/// as Bank,PayMoney as Amt from v_BankAccount_PayInfo with (nolock)  where PayType op 1
		/// order by PayDate". Here op is ConvertOperationMark's text.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_querystr=new StringBuilder();
			StringBuilder v_wherestr=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
				v_querystr.Append("select ");
				for(int i=0 ; i<v_showkeys.Length ; i++)
				{
					CQueryShowPara v_qshowpara=ParaDescription.GetShowPara(v_showkeys[i]);
					// Each entry ends in a comma; the Remove after the loop drops the last one.
					v_querystr.Append(v_qshowpara.ColumName.Name+" as "+v_qshowpara.ShowColumName+",");
				}
				v_querystr.Remove(v_querystr.Length-1,1);
				v_querystr.Append(" from v_BankAccount_PayInfo with (nolock) ");
			}
			else
			{
				// With no output column queued, every view column comes back under its own name.
				v_querystr.Append("select * from v_BankAccount_PayInfo with (nolock) ");
			}
			if(v_wherekeys.Length>0)
			{
				v_wherestr.Append(" where ");
				for(int i=0 ; i<v_wherekeys.Length ; i++)
				{
					CQueryWherePara v_qwherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
					// Each condition ends in " and "; removing the last four characters strips the
					// final "and " and leaves one trailing space before any later text.
					v_wherestr.Append(v_qwherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_qwherepara.Operation)+" "+v_qwherepara.ColumValue+" and ");
				}
				v_wherestr.Remove(v_wherestr.Length-4,4);
			}
			// OtherWhere is free SQL text added after the structured conditions. It needs its own
			// " where " when none were queued. Whitespace-only text is ignored.
			if(OtherWhere.Trim()!="")
			{
				if(v_wherestr.Length>0)
				{
					v_wherestr.Append(" and "+OtherWhere);
				}
				else
				{
					v_wherestr.Append(" where "+OtherWhere);
				}
			}
			// v_sort is appended verbatim after a space, so it must be empty or a full clause such
			// as "order by PayDate desc".
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run(v_querystr.ToString()+v_wherestr.ToString()+" "+v_sort,v_connection);
			return v_dt;
		}
		/// <summary>
		/// o_allrecord_cnt is set before the using block because an out parameter must be assigned
		/// on every path; the inner overload sets it again.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// Builds the pieces rather than a statement: no "select", "from" or "where" keywords are
		/// written here.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// With OrderDirection.none, v_sort passes on unchanged; otherwise " desc" or " asc" is
			// added, so "PayDate" becomes "PayDate desc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			StringBuilder v_querystr=new StringBuilder();
			StringBuilder v_wherestr=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
				for(int i=0 ; i<v_showkeys.Length ; i++)
				{
					CQueryShowPara v_qshowpara=ParaDescription.GetShowPara(v_showkeys[i]);
					v_querystr.Append(v_qshowpara.ColumName.Name+" as "+v_qshowpara.ShowColumName+",");
				}
				v_querystr.Remove(v_querystr.Length-1,1);
			}
			else
			{
				// "*" selects every view column when no output column was queued.
				v_querystr.Append("*");
			}
			if(v_wherekeys.Length>0)
			{
				// Conditions are joined as in the unpaged Query but without " where ", because Run
				// takes the where text as its own argument.
				for(int i=0 ; i<v_wherekeys.Length ; i++)
				{
					CQueryWherePara v_qwherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wherestr.Append(v_qwherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_qwherepara.Operation)+" "+v_qwherepara.ColumValue+" and ");
				}
				v_wherestr.Remove(v_wherestr.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_wherestr.Length>0)
				{
					v_wherestr.Append(" and "+OtherWhere);
				}
				else
				{
					// OtherWhere goes in bare, since this where text carries no keyword.
					v_wherestr.Append(OtherWhere);
				}
			}
			// The view name, where body, column list, sort, page size and page index go to Run
			// separately; the total row count comes back through o_allrecord_cnt by ref.
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run("v_BankAccount_PayInfo",v_wherestr.ToString(),v_querystr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_dt;
		}
	}
}
