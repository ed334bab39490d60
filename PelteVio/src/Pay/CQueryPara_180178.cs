/*
 * Describes the nine columns of the view Vb_Payable_PrePay and queries it, following the same
 * pattern as the other query-parameter classes. Instance() creates a builder; the Add overloads
 * register filter conditions or output columns; the Query overloads turn them plus OtherWhere into
 * SQL. The plain query runs one concatenated statement, and the paged query passes separate
 * clauses to CSqlServerDataQueryAcess. Overloads without a connection argument create one from
 * CEnvironment and dispose it afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Text;
namespace PelteVio.Pay
{
	/// <summary>
	/// Query parameter class for Vb_Payable_PrePay; its static properties give the column tokens
	/// used with Add.
	/// </summary>
	public class CQueryPara_180178 : CQueryParaBase
	{
	#region 定义列名属性
    	/// <summary>
    	/// Each getter returns a new CTableColumn whose ordinal (1 to 9) matches the order of
    	/// registration in the constructor; unlike the payout detail class, CustOpCode here has an
    	/// empty second argument.
    	/// </summary>
    	public static CTableColumn CustId{
			get{
			return new CTableColumn("CustId", "", "Int", 1);
			}
		}
		public static CTableColumn CustName{
			get{
			return new CTableColumn("CustName", "", "VarChar", 2);
			}
		}
		public static CTableColumn StockNo{
			get{
			return new CTableColumn("StockNo", "", "VarChar", 3);
			}
		}
		public static CTableColumn ContractNo{
			get{
			return new CTableColumn("ContractNo", "", "VarChar", 4);
			}
		}
		public static CTableColumn CustOpCode{
			get{
			return new CTableColumn("CustOpCode", "", "VarChar", 5);
			}
		}
		public static CTableColumn CustOpName{
			get{
			return new CTableColumn("CustOpName", "", "VarChar", 6);
			}
		}
		public static CTableColumn PrePayAmt{
			get{
			return new CTableColumn("PrePayAmt", "", "Decimal", 7);
			}
		}
		public static CTableColumn LJPayAmt{
			get{
			return new CTableColumn("LJPayAmt", "", "Decimal", 8);
			}
		}
		public static CTableColumn PayRest{
			get{
			return new CTableColumn("PayRest", "", "Decimal", 9);
			}
		}
	#endregion
	
		/// <summary>
		/// Private constructor; registers each column in _arraylist for order, in _column_list with
		/// its Chinese caption, and in _list with its CTableColumn, all keyed by the same name.
		/// </summary>
		private CQueryPara_180178()
		{			
			this._propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();

			// Kept in the base field; the Query methods below use the literal view name instead of
			// this value.
			this._viewname = "Vb_Payable_PrePay";			

			this._arraylist.Add("CustId");
			this._column_list.Add("CustId","客户Id");
			this._list.Add("CustId", new CTableColumn("CustId", "", "Int", 1));
			this._arraylist.Add("CustName");
			this._column_list.Add("CustName","客户名称");
			this._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 2));
			this._arraylist.Add("StockNo");
			this._column_list.Add("StockNo","采购合同号");
			this._list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 3));
			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","外销合同号");
			this._list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 4));
			this._arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode","业务员代码");
			this._list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 5));
			this._arraylist.Add("CustOpName");
			this._column_list.Add("CustOpName","业务员名称");
			this._list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 6));
			this._arraylist.Add("PrePayAmt");
			// PrePayAmt, LJPayAmt and PayRest are the three Decimal columns, captioned as amount
			// payable, cumulative amount paid and amount still payable.
			this._column_list.Add("PrePayAmt","应付金额");
			this._list.Add("PrePayAmt", new CTableColumn("PrePayAmt", "", "Decimal", 7));
			this._arraylist.Add("LJPayAmt");
			this._column_list.Add("LJPayAmt","累计已付金额");
			this._list.Add("LJPayAmt", new CTableColumn("LJPayAmt", "", "Decimal", 8));
			this._arraylist.Add("PayRest");
			this._column_list.Add("PayRest","可付金额");
			this._list.Add("PayRest", new CTableColumn("PayRest", "", "Decimal", 9));
		}

		/// <summary>
		/// Each call returns a separate builder with empty registrations of its own.
		/// </summary>
		public static CQueryPara_180178 Instance()
		{
			return new CQueryPara_180178();
		}

		/// <summary>
		/// Stores a condition that Query renders as "column operator value" and joins with the
		/// others using and.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// Casts the int to OperationMark with no range check, then registers the condition the
		/// same way as the overload above.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// Stores an output column that Query renders as "column as v_showcolumname".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname) 
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		
		public override void Add(CTableColumn v_columnname) 
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// Runs the single-statement query on a new connection built from the current connection
		/// string; the using block disposes it afterwards.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// The SQL is "select list from view" plus the optional where clause plus a space and
		/// v_sort; since no order by is added, v_sort supplies the whole sort text or is empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_strsql = new StringBuilder();
			StringBuilder v_whereclause = new StringBuilder();
			string[] v_showparastr = this.ParaDescription.ShowKeys;
			string[] v_whereparastr = this.ParaDescription.WhereKeys;
			
			//显示需要的列
			if(v_showparastr.Length > 0)
			{
				v_strsql.Append("select ");
				for(int i=0;i<v_showparastr.Length;i++)
				{
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showparastr[i]);
					v_strsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Drops the comma after the last output column: "CustId as 客户,PayRest as 余额," ends
				// as "CustId as 客户,PayRest as 余额".
				v_strsql.Remove(v_strsql.Length -1,1);
				v_strsql.Append(" from Vb_Payable_PrePay with (nolock) ");
			}
			else
				v_strsql.Append("select * from Vb_Payable_PrePay with (nolock) ");
			//条件
			if(v_whereparastr.Length > 0)
			{
				v_whereclause.Append(" where ");
				for(int i=0;i<v_whereparastr.Length;i++)
				{
					CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_whereparastr[i]);
					// ColumValue goes into the SQL as given, so string values must already include
					// their quotes.
					v_whereclause.Append(v_wherepara.ColumName.Name  + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Removing 4 characters strips the final "and " from "PayRest > 0 and ", leaving
				// "PayRest > 0 ".
				v_whereclause.Remove(v_whereclause.Length -4,4);
			}
			
			//其它条件
			if(OtherWhere.Trim()!="")
			{
				// OtherWhere is appended after the built conditions with and, or opens the where
				// clause when nothing was registered.
				if(v_whereclause.Length > 0)
					v_whereclause.Append(" and " + OtherWhere);
				else
					v_whereclause.Append(" where " + OtherWhere);
			}
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run(v_strsql.ToString() + v_whereclause.ToString() + " " + v_sort ,v_connection);

			return v_result;
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
		}

		/// <summary>
		/// Paged version: turns OrderDirection into a sort suffix, builds the select list and a
		/// where clause without the keyword, and passes them to the paged Run.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			//排序
			if(v_orderdirection != OrderDirection.none)
			{
				// Any direction other than none or desc appends " asc"; for example "CustName"
				// becomes "CustName asc".
				if(v_orderdirection == OrderDirection.desc)
					v_sort = v_sort + " desc";
				else
					v_sort = v_sort + " asc";
			}
				
			StringBuilder v_showclause = new StringBuilder();
			StringBuilder v_whereclause = new StringBuilder();
			string[] v_showparastr = this.ParaDescription.ShowKeys;
			string[] v_whereparastr = this.ParaDescription.WhereKeys;
			
			if(v_showparastr.Length>0)
			{
				for(int i=0;i<v_showparastr.Length;i++)
				{
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showparastr[i]);
					v_showclause.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_showclause.Remove(v_showclause.Length -1,1);
			}
			else
			{
				v_showclause.Append("*");
			}
			
			//条件
			if(v_whereparastr.Length > 0)
			{
				for(int i=0;i<v_whereparastr.Length;i++)
				{
					CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_whereparastr[i]);
					v_whereclause.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// The same trim as above, applied to the keyword-less where text used in paging.
				v_whereclause.Remove(v_whereclause.Length -4,4);
			}
			
			//其它条件
			if(OtherWhere.Trim()!="")
			{
				// Without built conditions, OtherWhere alone becomes the where text, because this
				// path never adds "where".
				if(v_whereclause.Length > 0)
					v_whereclause.Append(" and " + OtherWhere);
				else
					v_whereclause.Append(OtherWhere);						
			}
			// The total row count comes back through o_allrecord_cnt, which is passed by ref after
			// being set to 0.
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run("Vb_Payable_PrePay",v_whereclause.ToString(),v_showclause.ToString(),v_sort,v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

			return v_result;
		}
	}
}
