/*
 * Describes the columns of the V_SearchCKJH view and turns the requested output columns and filter
 * conditions into SQL queries against it. Callers get an object from Instance, register show
 * columns and where conditions through the Add overloads, then call one of the Query overloads.
 * Registrations go into the base-class _propertycollection, and Query reads them back through
 * ParaDescription's ShowKeys and WhereKeys, together with the base OtherWhere text. The unpaged
 * Query builds the full select statement itself. The paged Query passes the view name, column
 * list, condition and sort to CSqlServerDataQueryAcess, which fills in the total row count.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using PelteVio.PayCent;
namespace PelteVio.PayCent
{
	/// <summary>
	/// Query parameter description for the V_SearchCKJH view; the base class supplies the
	/// collections and the ParaDescription and OtherWhere members used below.
	/// </summary>
	public class CQueryPara_450018 : CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, carrying the column
		/// name, the SQL type name and a position from 1 to 21; pass these to the Add overloads to
		/// name a column.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BankSlipID
		{
			get
			{
				// The position numbers here match the ones registered for the same column in the
				// constructor, so both places describe a column the same way.
				return new EvlaRa.DataLib.CTableColumn("BankSlipID","","Int",1);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BankSlipClaimID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BankSlipClaimID","","Int",2);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BankSlipNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BankSlipNo","","VarChar",3);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OccurDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OccurDate","","DateTime",4);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustID","","Int",5);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",6);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",7);
			}
		}
        public static EvlaRa.DataLib.CTableColumn BankID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BankID","","Int",8);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BankName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BankName","","VarChar",9);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BankAccount
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BankAccount","","VarChar",10);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BillID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillID","","Int",11);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BillNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillNo","","VarChar",12);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ContractID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ContractID","","Int",13);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",14);
			}
		}
		public static EvlaRa.DataLib.CTableColumn PaymentType
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PaymentType","","Int",15);
			}
		}
		public static EvlaRa.DataLib.CTableColumn MoneyKind
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("MoneyKind","","Int",16);
			}
		}
		public static EvlaRa.DataLib.CTableColumn RMBRatio
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("RMBRatio","","Decimal",17);
			}
		}
		public static EvlaRa.DataLib.CTableColumn USDRatio
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("USDRatio","","Decimal",18);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ShouHuiMoney
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ShouHuiMoney","","Decimal",19);
			}
		}
		public static EvlaRa.DataLib.CTableColumn FFeeAmt
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FFeeAmt","","Decimal",20);
			}
		}		
		public static EvlaRa.DataLib.CTableColumn ShouhuiRMB
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ShouhuiRMB","","Decimal",21);
			}
		}
		
		//------------------------------------------------这是查询参数生成类的分割线-----------------------------------------------------------
		private CQueryPara_450018()
		{
            // The constructor is private, so Instance is the only way to build an object; each
            // build fills its own column tables.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The view name is kept in the base field, while the Query methods below also write
            // the same view name directly into their SQL.
            _viewname = "V_SearchCKJH";
            // Each column is registered three times: its name goes into _arraylist, which keeps
            // registration order; its display label goes into _column_list; its column description
            // goes into _list. The last two are keyed by name, and Hashtable.Add throws on a
            // duplicate key, so every name may appear only once here.
            _arraylist.Add("BankSlipID");
            _column_list.Add("BankSlipID","水单ID");
            _list.Add("BankSlipID", new CTableColumn("BankSlipID",@"",@"Int", 1));
            _arraylist.Add("BankSlipClaimID");
            _column_list.Add("BankSlipClaimID","水单认领ID");
            _list.Add("BankSlipClaimID", new CTableColumn("BankSlipClaimID",@"",@"Int", 2));
            _arraylist.Add("BankSlipNo");
            _column_list.Add("BankSlipNo","水单编号");
            _list.Add("BankSlipNo", new CTableColumn("BankSlipNo",@"",@"VarChar", 3));
            _arraylist.Add("OccurDate");
            _column_list.Add("OccurDate","水单日期");
            _list.Add("OccurDate", new CTableColumn("OccurDate",@"",@"DateTime", 4));
            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID", new CTableColumn("CustID",@"",@"Int", 5));
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo","客户编号");
            _list.Add("CustNo", new CTableColumn("CustNo",@"",@"VarChar", 6));
            _arraylist.Add("CustName");
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName", new CTableColumn("CustName",@"",@"VarChar", 7));
            _arraylist.Add("BankID");
            _column_list.Add("BankID","银行ID");
            _list.Add("BankID", new CTableColumn("BankID",@"",@"Int", 8));
            _arraylist.Add("BankName");
            _column_list.Add("BankName","收汇银行");
            _list.Add("BankName", new CTableColumn("BankName",@"",@"VarChar", 9));
            _arraylist.Add("BankAccount");
            _column_list.Add("BankAccount","银行帐号");
            _list.Add("BankAccount", new CTableColumn("BankAccount",@"",@"VarChar", 10));
            _arraylist.Add("BillID");
            _column_list.Add("BillID","发票ID");
            _list.Add("BillID", new CTableColumn("BillID",@"",@"Int", 11));
            _arraylist.Add("BillNo");
            _column_list.Add("BillNo","发票号码");
            _list.Add("BillNo", new CTableColumn("BillNo",@"",@"VarChar", 12));
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID","合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID",@"",@"Int", 13));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo","合同编号");
            _list.Add("ContractNo", new CTableColumn("ContractNo",@"",@"VarChar", 14));
            _arraylist.Add("PaymentType");
            _column_list.Add("PaymentType","款项类型");
            _list.Add("PaymentType", new CTableColumn("PaymentType",@"",@"Int", 15));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind","币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind",@"",@"Int", 16));
            _arraylist.Add("RMBRatio");
            _column_list.Add("RMBRatio","人民币汇率");
            _list.Add("RMBRatio", new CTableColumn("RMBRatio",@"",@"Decimal", 17));
            _arraylist.Add("USDRatio");
            _column_list.Add("USDRatio","美元汇率");
            _list.Add("USDRatio", new CTableColumn("USDRatio",@"",@"Decimal", 18));
            _arraylist.Add("ShouHuiMoney");
            _column_list.Add("ShouHuiMoney","收款金额");
            _list.Add("ShouHuiMoney", new CTableColumn("ShouHuiMoney",@"",@"Decimal", 19));
            _arraylist.Add("FFeeAmt");
            _column_list.Add("FFeeAmt","国外合理扣费");
            _list.Add("FFeeAmt", new CTableColumn("FFeeAmt",@"",@"Decimal", 20));			
            _arraylist.Add("ShouhuiRMB");
            _column_list.Add("ShouhuiRMB","收汇本位币");
            _list.Add("ShouhuiRMB", new CTableColumn("ShouhuiRMB",@"",@"Decimal", 21));
		}
		/// <summary>
		/// Returns a new object on every call, not a cached one.
		/// </summary>
		public static CQueryPara_450018 Instance()
		{
			return new CQueryPara_450018();
		}	
				
		/// <summary>
		/// Registers a where condition (column, value text and comparison operator) that Query
		/// later writes as "column operator value".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the overload above, but with the operator given as an int; casting to
		/// OperationMark does not check that the number is a defined member, so any int passes on
		/// unchanged.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// Registers an output column with an alias, which Query writes after "as".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Registers an output column without an explicit alias.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
	
		public override System.Data.DataTable Query(string v_sort)
        {
			// Creates a connection from the current environment's connection string; the using
			// block disposes it once the inner Query has returned its table.
			using (SqlConnection con = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, con);
            }
        }
		/// <summary>
		/// Builds the whole statement as text: the select list, from the view with nolock, an
		/// optional where clause, then v_sort appended verbatim after a space. v_sort must
		/// therefore be a complete trailing fragment, such as an order by clause, or empty.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
		{
            StringBuilder show = new StringBuilder();
            StringBuilder where = new StringBuilder();
            // Both key arrays come from the base ParaDescription, and the loops below follow their
            // order, so that order sets the order of columns and conditions in the SQL.
            string[] sk = ParaDescription.ShowKeys;
            string[] wk = ParaDescription.WhereKeys;
            if (sk.Length > 0)
            {
                // Each show column becomes "Name as Alias," and the final comma is then removed;
                // e.g. two columns give "select CustNo as No,BankName as Bank".
                show.Append("select ");
                for (int i = 0; i < sk.Length; i++)
                {
                    CQueryShowPara sp = ParaDescription.GetShowPara(sk[i]);
                    show.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
                }
                show.Remove(show.Length - 1, 1);
                show.Append(" from V_SearchCKJH with (nolock) ");

            }
            else
            {
                // With no show columns registered, every view column is returned.
                show.Append("select * from V_SearchCKJH with (nolock) ");
            }
            if (wk.Length > 0)
            {
                where.Append(" where ");
                // Each condition becomes "Name op value and ", and removing the last four
                // characters drops the trailing "and " but leaves a space. E.g. if the operator
                // converts to "=", "CustID = 5 and BankID = 3 and " becomes "CustID = 5 and BankID
                // = 3 ". The value is inserted as-is, so text or date values must already carry
                // their SQL quotes.
                for (int i = 0; i < wk.Length; i++)
                {
                    CQueryWherePara _wp = ParaDescription.GetWherePara(wk[i]);
                    where.Append(_wp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wp.Operation) + " " + _wp.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }
            // OtherWhere is an extra free-text condition from the base class; it is joined with "
            // and " when conditions already exist, otherwise it opens the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + OtherWhere);
                }
                else
                {
                    where.Append(" where " + OtherWhere);
                }
            }

            DataTable dt;
            // The select, where and sort parts are concatenated in that order and run on the given
            // connection.
            dt = CSqlServerDataQueryAcess.Instance().Run(show.ToString() + where.ToString() + " " + v_sort, v_connection);
            return dt;
        }
		
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
			
			o_allrecord_cnt = 0;
			// Same connection handling as the unpaged overload; the count reaches the caller
			// through the inner call's out parameter.
			using (SqlConnection con = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, con);
            }
			
		}
		
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// This assignment is required because the count is later passed by ref, which needs a
			// definitely assigned variable.
			o_allrecord_cnt = 0;
            // Here v_sort is a sort column expression, and the direction word is appended to it;
            // e.g. "OccurDate" with desc becomes "OccurDate desc", and with none it stays as
            // given.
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
			StringBuilder show = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string[] sk = ParaDescription.ShowKeys;
            string[] wk = ParaDescription.WhereKeys;
			// Unlike the unpaged overload, the pieces are built without the select, from and where
			// keywords, because Run receives them as separate arguments.
			if (sk.Length > 0)
            {
                for (int i = 0; i < sk.Length; i++)
                {
                    CQueryShowPara sp = ParaDescription.GetShowPara(sk[i]);
                    show.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
                }
                show.Remove(show.Length - 1, 1);
            }
            else
            {
                // "*" selects all columns when no show column is registered.
                show.Append("*");
            }
            // Conditions are joined exactly as in the unpaged overload, including the trailing
            // space left after the final "and " is removed.
            if (wk.Length > 0)
            {
                for (int i = 0; i < wk.Length; i++)
                {
                    CQueryWherePara _wp = ParaDescription.GetWherePara(wk[i]);
                    where.Append(_wp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wp.Operation) + " " + _wp.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }
			// With no registered conditions, OtherWhere becomes the whole condition text, without
			// a where keyword.
			if (OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + OtherWhere);
                }
                else
                {
                    where.Append(OtherWhere);
                }
            }
			DataTable dt;
            // Run receives the view name, condition, column list, sort, page size, page index and
            // connection, plus o_allrecord_cnt by ref; the count the caller sees is whatever Run
            // leaves there, starting from 0.
            dt = CSqlServerDataQueryAcess.Instance().Run("V_SearchCKJH", where.ToString(), show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref  o_allrecord_cnt);
            return dt;
		}
	 }
}
