/*
 * Builds and runs SQL Server queries against the V_PaymentBIllSettleJHFK view, with or without
 * paging. The static column properties describe the view's columns. The private constructor
 * records the same columns in three lookup tables. The Add overloads push show-column or
 * where-condition parameters into _propertycollection. The Query overloads read those back through
 * ParaDescription, add OtherWhere and the sort text, and pass the result to
 * CSqlServerDataQueryAcess. Callers take an instance from Instance, add columns and conditions,
 * then call Query.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Data.Common;

namespace PelteVio.Pay
{
	public class CQueryPara_180148 : CQueryParaBase
	{
		/// <summary>
		/// Each property builds a new CTableColumn on every read. The last argument is a sequence
		/// number from 1 to 19 that follows the constructor's order. Only TransOpCode and
		/// NowCustOpCode pass "DictUser" as the second argument; the rest pass an empty string.
		/// </summary>
		public static CTableColumn BIllId{get{return new CTableColumn("BIllId","","Int",1);}}
		public static CTableColumn InvoIceNo{get{return new CTableColumn("InvoIceNo","","VarChar",2);}}
		public static CTableColumn StockId{get{return new CTableColumn("StockId","","Int",3);}}
		public static CTableColumn StockNo{get{return new CTableColumn("StockNo","","VarChar",4);}}
		public static CTableColumn ContractId{get{return new CTableColumn("ContractId","","Int",5);}}
		public static CTableColumn ContractNo{get{return new CTableColumn("ContractNo","","VarChar",6);}}
		public static CTableColumn CustId{get{return new CTableColumn("CustId","","Int",7);}}
		public static CTableColumn CustName{get{return new CTableColumn("CustName","","VarChar",8);}}
		public static CTableColumn TotalPrice{get{return new CTableColumn("TotalPrice","","Decimal",9);}}
		public static CTableColumn LjPay{get{return new CTableColumn("LjPay","","Decimal",10);}}
		public static CTableColumn PayRest{get{return new CTableColumn("PayRest","","Decimal",11);}}
		public static CTableColumn CustOpcode{get{return new CTableColumn("CustOpcode","","VarChar",12);}}
		public static CTableColumn CustOpname{get{return new CTableColumn("CustOpname","","VarChar",13);}}
		public static CTableColumn OpCode{get{return new CTableColumn("OpCode","","VarChar",14);}}
		public static CTableColumn OpName{get{return new CTableColumn("OpName","","VarChar",15);}}
		public static CTableColumn WTID{get{return new CTableColumn("WTID","","Int",16);}}
		public static CTableColumn WTCustName{get{return new CTableColumn("WTCustName","","VarChar",17);}}
		public static CTableColumn TransOpCode{get{return new CTableColumn("TransOpCode","DictUser","VarChar",18);}}
		public static CTableColumn NowCustOpCode{get{return new CTableColumn("NowCustOpCode","DictUser","VarChar",19);}}
		
		/// <summary>
		/// Reachable only through Instance. _arraylist keeps the column names in insertion order,
		/// _column_list maps each name to its display caption, and _list maps each name to a column
		/// object. Hashtable.Add throws on a repeated key, so each name may appear only once.
		/// </summary>
		private CQueryPara_180148()
		{
			_propertycollection = CQueryParaCollection.Instance();

			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// The Query methods write the view name out themselves, so changing the view means
			// editing those strings as well.
			_viewname = "V_PaymentBIllSettleJHFK";

			_arraylist.Add("BIllId");
			_column_list.Add(BIllId.Name,"Id");
			_list.Add(BIllId.Name,new CTableColumn("BIllId","","Int",1));
			_arraylist.Add("InvoIceNo");
			_column_list.Add(InvoIceNo.Name,"出口发票号");
			_list.Add(InvoIceNo.Name,new CTableColumn("InvoIceNo","","VarChar",2));
			_arraylist.Add("StockId");
			_column_list.Add(StockId.Name,"采购合同Id");
			_list.Add(StockId.Name,new CTableColumn("StockId","","Int",3));
			_arraylist.Add("StockNo");
			_column_list.Add(StockNo.Name,"采购合同号");
			_list.Add(StockNo.Name,new CTableColumn("StockNo","","VarChar",4));
			_arraylist.Add("ContractId");
			_column_list.Add(ContractId.Name,"外销合同Id");
			_list.Add(ContractId.Name,new CTableColumn("ContractId","","Int",5));
			_arraylist.Add("ContractNo");
			_column_list.Add(ContractNo.Name,"外销合同号");
			_list.Add(ContractNo.Name,new CTableColumn("ContractNo","","VarChar",6));
			_arraylist.Add("CustId");
			_column_list.Add(CustId.Name,"供货商代码");
			_list.Add(CustId.Name,new CTableColumn("CustId","","Int",7));
			_arraylist.Add("CustName");
			_column_list.Add(CustName.Name,"供货商名称");
			_list.Add(CustName.Name,new CTableColumn("CustName","","VarChar",8));
			_arraylist.Add("TotalPrice");
			_column_list.Add(TotalPrice.Name,"应付总金额");
			_list.Add(TotalPrice.Name,new CTableColumn("TotalPrice","","Decimal",9));
			_arraylist.Add("LjPay");
			_column_list.Add(LjPay.Name,"累计付款金额");
			_list.Add(LjPay.Name,new CTableColumn("LjPay","","Decimal",10));
			_arraylist.Add("PayRest");
			_column_list.Add(PayRest.Name,"未付金额");
			_list.Add(PayRest.Name,new CTableColumn("PayRest","","Decimal",11));
			_arraylist.Add("CustOpcode");
			_column_list.Add(CustOpcode.Name,"业务代码");
			_list.Add(CustOpcode.Name,new CTableColumn("CustOpcode","","VarChar",12));
			_arraylist.Add("CustOpname");
			_column_list.Add(CustOpname.Name,"业务员");
			_list.Add(CustOpname.Name,new CTableColumn("CustOpname","","VarChar",13));
			_arraylist.Add("OpCode");
			_column_list.Add(OpCode.Name,"操作员代码");
			_list.Add(OpCode.Name,new CTableColumn("OpCode","","VarChar",14));
			_arraylist.Add("OpName");
			_column_list.Add(OpName.Name,"操作员");
			_list.Add(OpName.Name,new CTableColumn("OpName","","VarChar",15));
			_arraylist.Add("WTID");
			_column_list.Add(WTID.Name,"委托方ID");
			_list.Add(WTID.Name,new CTableColumn("WTID","","Int",16));
			_arraylist.Add("WTCustName");
			_column_list.Add(WTCustName.Name,"委托方");
			_list.Add(WTCustName.Name,new CTableColumn("WTCustName","","VarChar",17));
			_arraylist.Add("TransOpCode");
			_column_list.Add(TransOpCode.Name,"转移业务员");
			_list.Add(TransOpCode.Name,new CTableColumn("TransOpCode","DictUser","VarChar",18));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add(NowCustOpCode.Name,"当前业务员");
			_list.Add(NowCustOpCode.Name,new CTableColumn("NowCustOpCode","DictUser","VarChar",19));
		}

		/// <summary>
		/// Returns a fresh instance on every call; nothing is cached.
		/// </summary>
		public static CQueryPara_180148 Instance()
		{
			return new CQueryPara_180148();
		}
		/// <summary>
		/// Adds a where condition: column, operator and a value used verbatim in the SQL text.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the overload above, except the integer is cast straight to OperationMark.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Adds an output column, aliased in the select list by the given caption.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}	
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Opens no shared connection. It creates one from the environment's current connection
		/// string, and the using disposes it after the DataTable is returned.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection connection = new SqlConnection((CEnvironment.Instance()).CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_show_builder = new StringBuilder();
			StringBuilder v_where_builder = new StringBuilder();

			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			// With show keys BIllId (caption Id) and CustName (caption Name), this produces
			// "select BIllId as Id,CustName as Name from V_PaymentBIllSettleJHFK with (nolock) ".
			if (v_showkeys.Length>0)
			{
				v_show_builder.Append("select ");
				for (int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_data_show = ParaDescription.GetShowPara(v_showkeys[i]);
					v_show_builder.Append(v_data_show.ColumName.Name + " as " + v_data_show.ShowColumName + ",");
				}
				// Drops the comma left after the last column.
				v_show_builder.Remove(v_show_builder.Length-1,1);
				v_show_builder.Append(" from V_PaymentBIllSettleJHFK with (nolock) ");
			}
			else
			{
				// With no show parameters, every column of the view is returned.
				v_show_builder.Append("select * from V_PaymentBIllSettleJHFK with (nolock) ");
			}

			if (v_wherekeys.Length>0)
			{
				v_where_builder.Append(" where ");
				for (int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_data_where = ParaDescription.GetWherePara(v_wherekeys[i]);
					// ColumValue is put into the text as given, with no quoting added here. String
					// values must therefore already carry their own quotes.
					v_where_builder.Append(v_data_where.ColumName.Name + " " 
						+ ConvertClass.ConvertOperationMark(v_data_where.Operation) + " " + v_data_where.ColumValue + " and ");
				}
				// Removes the final "and " but keeps the space before it. For one condition
				// "BIllId op 5 and ", this leaves "BIllId op 5 ".
				v_where_builder.Remove(v_where_builder.Length-4,4);
			}
            // OtherWhere is joined with " and " after the built conditions, or opens the where
            // clause itself when no conditions were added.
            if (OtherWhere.Trim() != "")
            {
                if (v_where_builder.Length > 0)
                {
                    v_where_builder.Append(" and " + OtherWhere);
                }
                else
                {
                    v_where_builder.Append(" where " + OtherWhere);
                }
            }
			// The final statement is select text + where text + a space + v_sort. v_sort is
			// appended verbatim, so an empty string leaves the query unsorted.
			System.Data.DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run((v_show_builder.ToString()) + (v_where_builder.ToString()) + " " + v_sort,v_connection);
			
			return v_datatable;
		}
#region 分页查询
		/// <summary>
		/// Same connection handling as the non-paged wrapper: a new connection, disposed once the
		/// inner call returns.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection connection = new SqlConnection((CEnvironment.Instance()).CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;

			// Appends the direction to the sort text, so "CustName" with desc becomes "CustName
			// desc". With none, v_sort is passed on unchanged.
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}

			StringBuilder v_show_builder = new StringBuilder();
			StringBuilder v_where_builder = new StringBuilder();

			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			// Builds only the column list, with no select or from, because Run receives the view,
			// columns and condition separately.
			if (v_showkeys.Length>0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_data_show = ParaDescription.GetShowPara(v_showkeys[i]);
					v_show_builder.Append(v_data_show.ColumName.Name + " as " + v_data_show.ShowColumName + ",");
				}
				v_show_builder.Remove(v_show_builder.Length-1,1);
			}
			else
			{
				// No show parameters means all columns.
				v_show_builder.Append("*");
			}

			if (v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_data_where = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where_builder.Append(v_data_where.ColumName.Name + " " 
						+ ConvertClass.ConvertOperationMark(v_data_where.Operation) + " " + v_data_where.ColumValue + " and ");
				}
				v_where_builder.Remove(v_where_builder.Length-4,4);
			}
            if (OtherWhere.Trim() != "")
            {
                if (v_where_builder.Length > 0)
                {
                    v_where_builder.Append(" and " + OtherWhere);
                }
                else
                {
                    // Unlike the non-paged path, no "where" keyword is added here, because the
                    // condition text goes to Run as its own argument.
                    v_where_builder.Append(OtherWhere);
                }
            }
			// Run receives the view name, condition, column list, sort, page size and page index.
			// It reports the total row count through the ref argument, which is then returned to
			// the caller as o_allrecord_cnt.
			System.Data.DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run("V_PaymentBIllSettleJHFK",v_where_builder.ToString(),v_show_builder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_datatable;
		}
#endregion
	}
}
