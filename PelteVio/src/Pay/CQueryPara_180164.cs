/*
 * Builds and runs SQL Server queries against the v_ContractYSK_Info view. Static properties
 * describe its columns, Add queues output columns or where conditions, and the Query overloads
 * turn those into SQL. An unpaged query becomes one select statement with the sort text appended.
 * A paged query passes the view name, column list, where body and sort to
 * CSqlServerDataQueryAcess.Run, which also reports a total row count. Overloads without a
 * connection create one from CEnvironment's current connection string and dispose it once the
 * delegated call returns.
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
	/// Query description for v_ContractYSK_Info; its static properties and constructor entries use
	/// the same names, types and ordinals.
	/// </summary>
	public class  CQueryPara_180164:CQueryParaBase
	{
		/// <summary>
		/// Each get returns a new CTableColumn; ordinals run 1 to 12, then 14 to 19, matching the
		/// constructor.
		/// </summary>
		public static CTableColumn ContractID
		{
			get
			{
				return new CTableColumn("ContractID","","Int",1);
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",2);
			}
		}
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",3);
			}
		}
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",4);
			}
		}
		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID","","Int",5);
			}
		}
		public static CTableColumn CompanyName
		{
			get
			{
				return new CTableColumn("CompanyName","","VarChar",6);
			}
		}
		public static CTableColumn BankID
		{
			get
			{
				return new CTableColumn("BankID","","Int",7);
			}
		}
		public static CTableColumn BankName
		{
			get
			{
				return new CTableColumn("BankName","","VarChar",8);
			}
		}
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",9);
			}
		}
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",10);
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",11);
			}
		}
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",12);
			}
		}

		public static CTableColumn ContractMoney
		{
			get
			{
				return new CTableColumn("ContractMoney","","Decimal",14);
			}
		}
		public static CTableColumn PayInRate
		{
			get
			{
				return new CTableColumn("PayInRate","","Decimal",15);
			}
		}
		public static CTableColumn PayInTotalMoney
		{
			get
			{
				return new CTableColumn("PayInTotalMoney","","Decimal",16);
			}
		}
		public static CTableColumn PayInMoney
		{
			get
			{
				return new CTableColumn("PayInMoney","","Decimal",17);
			}
		}
		public static CTableColumn PayedMoney
		{
			get
			{
				return new CTableColumn("PayedMoney","","Decimal",18);
			}
		}
		public static CTableColumn LeftMoney
		{
			get
			{
				return new CTableColumn("LeftMoney","","Decimal",19);
			}
		}

		/// <summary>
		/// Registers each column under its name in order (_arraylist), with a caption
		/// (_column_list) and a CTableColumn (_list). Captions need not be unique: CustOpCode and
		/// CustOpName share one, as do OpCode and OpName. Keys must differ because Hashtable.Add
		/// throws on duplicates.
		/// </summary>
		private CQueryPara_180164()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_viewname="v_ContractYSK_Info";
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",1));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",2));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",3));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",4));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约公司");
			_list.Add("CompanyID",new CTableColumn("CompanyID","","Int",5));
			_arraylist.Add("CompanyName");
			_column_list.Add("CompanyName","公司名称");
			_list.Add("CompanyName",new CTableColumn("CompanyName","","VarChar",6));
			_arraylist.Add("BankID");
			_column_list.Add("BankID","银行");
			_list.Add("BankID",new CTableColumn("BankID","","Int",7));
			_arraylist.Add("BankName");
			_column_list.Add("BankName","银行名称");
			_list.Add("BankName",new CTableColumn("BankName","","VarChar",8));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",9));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",10));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",11));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",12));

			_arraylist.Add("ContractMoney");
			_column_list.Add("ContractMoney","合同总额");
			_list.Add("ContractMoney",new CTableColumn("ContractMoney","","Decimal",14));
			_arraylist.Add("PayInRate");
			_column_list.Add("PayInRate","预收款比例");
			_list.Add("PayInRate",new CTableColumn("PayInRate","","Decimal",15));
			_arraylist.Add("PayInTotalMoney");
			_column_list.Add("PayInTotalMoney","预收款金额");
			_list.Add("PayInTotalMoney",new CTableColumn("PayInTotalMoney","","Decimal",16));
			_arraylist.Add("PayInMoney");
			_column_list.Add("PayInMoney","收款金额");
			_list.Add("PayInMoney",new CTableColumn("PayInMoney","","Decimal",17));
			_arraylist.Add("PayedMoney");
			_column_list.Add("PayedMoney","已收金额");
			_list.Add("PayedMoney",new CTableColumn("PayedMoney","","Decimal",18));
			_arraylist.Add("LeftMoney");
			_column_list.Add("LeftMoney","未收金额");
			_list.Add("LeftMoney",new CTableColumn("LeftMoney","","Decimal",19));
		}
		/// <summary>
		/// Each call yields a separate object.
		/// </summary>
		public static CQueryPara_180164 Instance()
		{
			return new CQueryPara_180164();
		}
		/// <summary>
		/// The value string is written into the where clause unchanged, so text values need their
		/// own quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Casts the integer to OperationMark without checking it.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Queues an output column under the given alias.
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
		/// The connection is disposed when the inner Query returns; the returned DataTable does not
		/// depend on it.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// Example: showing ContractNo as No, with one condition LeftMoney and value 0 and v_sort
		/// "order by ContractID", produces "select ContractNo as No from v_ContractYSK_Info with
		/// (nolock)  where LeftMoney op 0  order by ContractID". Here op is the operator text
		/// ConvertOperationMark returns.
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
					v_querystr.Append(v_qshowpara.ColumName.Name+" as "+v_qshowpara.ShowColumName+",");
				}
				// Drops the comma after the last column.
				v_querystr.Remove(v_querystr.Length-1,1);
				v_querystr.Append(" from v_ContractYSK_Info with (nolock) ");
			}
			else
			{
				v_querystr.Append("select * from v_ContractYSK_Info with (nolock) ");
			}
			if(v_wherekeys.Length>0)
			{
				v_wherestr.Append(" where ");
				for(int i=0 ; i<v_wherekeys.Length ; i++)
				{
					CQueryWherePara v_qwherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wherestr.Append(v_qwherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_qwherepara.Operation)+" "+v_qwherepara.ColumValue+" and ");
				}
				// Strips the final "and " from the last " and ", leaving a space.
				v_wherestr.Remove(v_wherestr.Length-4,4);
			}
			// Extra SQL in OtherWhere is joined with " and ", or opens the clause with " where "
			// if no condition was queued; whitespace-only text is skipped.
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
			// v_sort is appended after a space as is, so it must be empty or a full order by
			// clause.
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run(v_querystr.ToString()+v_wherestr.ToString()+" "+v_sort,v_connection);
			return v_dt;
		}
		/// <summary>
		/// The out parameter gets 0 up front so it is assigned on every path.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Adds " desc" or " asc" to v_sort unless the direction is none.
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
			// Only a comma-separated column list is built; the view name goes to Run separately.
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
				// Every column is selected when none was queued.
				v_querystr.Append("*");
			}
			if(v_wherekeys.Length>0)
			{
				for(int i=0 ; i<v_wherekeys.Length ; i++)
				{
					CQueryWherePara v_qwherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
					// Same joining as the unpaged Query, but with no " where " keyword, since Run
					// takes the where body separately.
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
					// Added without a keyword because the where body has none.
					v_wherestr.Append(OtherWhere);
				}
			}
			// Run gets the view name, where body, column list, sort and paging values, and fills
			// o_allrecord_cnt through ref.
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run("v_ContractYSK_Info",v_wherestr.ToString(),v_querystr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_dt;
		}
	}
}
