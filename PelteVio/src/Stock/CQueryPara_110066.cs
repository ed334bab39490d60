/*
 * Builds and runs read queries against the InquireTask_Import_Stock view from a set of show and
 * where parameters. The static properties and the constructor describe the same 21 columns, each
 * with an ordinal, type and display caption. Callers take an object from Instance, register
 * parameters through the Add overloads into _propertycollection, then call a Query overload. The
 * Query overloads read the registered parameters back through ParaDescription and OtherWhere and
 * turn them into SQL text. Queries run either as a single statement or through the paged Run call,
 * which also reports the total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Stock
{
	public class CQueryPara_110066:CQueryParaBase
	{
		#region 表体列属性
		
		/// <summary>
		/// Each getter builds a fresh CTableColumn on every read, with the same name, type and
		/// ordinal that the constructor registers, so a column passed to Add matches the entries in
		/// _list.
		/// </summary>
		public static CTableColumn ID
		{
			get	{	return new CTableColumn("ID","","Int",1);	}
		}
		
		public static CTableColumn InquireTaskNo
		{
			get	{	return new CTableColumn("InquireTaskNo","","VarChar",2);	}
		}
		
		public static CTableColumn TaskType
		{
			get	{	return new CTableColumn("TaskType","","Int",3);	}
		}
		
		public static CTableColumn BillType
		{
			get	{	return new CTableColumn("BillType","","Int",4);	}
		}
		
		public static CTableColumn BillID
		{
			get	{	return new CTableColumn("BillID","","Int",5);	}
		}
		
		public static CTableColumn OrderDate
		{
			get	{	return new CTableColumn("OrderDate","","DateTime",6);	}
		}
		
		public static CTableColumn RequestFinishDate
		{
			get	{	return new CTableColumn("RequestFinishDate","","DateTime",7);	}
		}
		
		public static CTableColumn OpCode
		{
			get	{	return new CTableColumn("OpCode","","VarChar",8);	}
		}
		
		public static CTableColumn OpName
		{
			get	{	return new CTableColumn("OpName","","VarChar",9);	}
		}
		
		/// <summary>
		/// Only this column and ApproveStatus pass a non-empty second argument to CTableColumn.
		/// </summary>
		public static CTableColumn ExecCompanyID
		{
			get	{	return new CTableColumn("ExecCompanyID","DictCompany","Int",10);	}
		}
		
		public static CTableColumn Memo
		{
			get	{	return new CTableColumn("Memo","","VarChar",11);	}
		}
		
		public static CTableColumn Status
		{
			get	{	return new CTableColumn("Status","","Char",12);	}
		}
		
		public static CTableColumn InquireTaskID
		{
			get	{	return new CTableColumn("InquireTaskID","","Int",13);	}
		}
		
		public static CTableColumn BoxID
		{
			get	{	return new CTableColumn("BoxID","","Int",14);	}
		}
		
		public static CTableColumn DefaultScheme
		{
			get	{	return new CTableColumn("DefaultScheme","","VarChar",15);	}
		}
		
		public static CTableColumn ApproveStatus
		{
			get	{	return new CTableColumn("ApproveStatus","DictApproveStatus","Char",16);	}
		}
		
		public static CTableColumn ExecStatus
		{
			get	{	return new CTableColumn("ExecStatus","","Char",17);	}
		}
		
		public static CTableColumn TaskStatus
		{
			get	{	return new CTableColumn("TaskStatus","","Char",18);	}
		}
		
		public static CTableColumn ContractID
		{
			get	{	return new CTableColumn("ContractID","","Int",19);	}
		}
		
		public static CTableColumn ContractNo
		{
			get	{	return new CTableColumn("ContractNo","","VarChar",20);	}
		}
		
		public static CTableColumn CustContractNo
		{
			get	{	return new CTableColumn("CustContractNo","","VarChar",21);	}
		}
		
		#endregion

		#region 构造与析构
		/// <summary>
		/// Private, so objects come only from Instance. Columns must be added to all three tables
		/// in the same order. _arraylist keeps that order, _column_list maps the column name to its
		/// caption, and _list maps the name to its descriptor. Hashtable.Add throws on a repeated
		/// key, so each column name may be registered only once. Captions may repeat, as OpCode and
		/// OpName do.
		/// </summary>
		private CQueryPara_110066()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist	= new ArrayList();
			_viewname="InquireTask_Import_Stock";
		
			#region 表体列内容
		
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");	
			_list.Add("ID", new CTableColumn("ID","","Int",1));
			_arraylist.Add("InquireTaskNo");
			_column_list.Add("InquireTaskNo","任务单号");	
			_list.Add("InquireTaskNo", new CTableColumn("InquireTaskNo","","VarChar",2));
			_arraylist.Add("TaskType");
			_column_list.Add("TaskType","任务类型");	
			_list.Add("TaskType", new CTableColumn("TaskType","","Int",3));
			_arraylist.Add("BillType");
			_column_list.Add("BillType","来源类型");	
			_list.Add("BillType", new CTableColumn("BillType","","Int",4));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","来源ID");	
			_list.Add("BillID", new CTableColumn("BillID","","Int",5));
			_arraylist.Add("OrderDate");
			_column_list.Add("OrderDate","下单时间");	
			_list.Add("OrderDate", new CTableColumn("OrderDate","","DateTime",6));
			_arraylist.Add("RequestFinishDate");
			_column_list.Add("RequestFinishDate","要求完成时间");	
			_list.Add("RequestFinishDate", new CTableColumn("RequestFinishDate","","DateTime",7));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");	
			_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",8));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");	
			_list.Add("OpName", new CTableColumn("OpName","","VarChar",9));
			_arraylist.Add("ExecCompanyID");
			_column_list.Add("ExecCompanyID","执行单位");	
			_list.Add("ExecCompanyID", new CTableColumn("ExecCompanyID","DictCompany","Int",10));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","任务说明");	
			_list.Add("Memo", new CTableColumn("Memo","","VarChar",11));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");	
			_list.Add("Status", new CTableColumn("Status","","Char",12));
			_arraylist.Add("InquireTaskID");
			_column_list.Add("InquireTaskID","任务ID");	
			_list.Add("InquireTaskID", new CTableColumn("InquireTaskID","","Int",13));
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","客户箱子ID");	
			_list.Add("BoxID", new CTableColumn("BoxID","","Int",14));
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","默认方案");	
			_list.Add("DefaultScheme", new CTableColumn("DefaultScheme","","VarChar",15));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");	
			_list.Add("ApproveStatus", new CTableColumn("ApproveStatus","DictApproveStatus","Char",16));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");	
			_list.Add("ExecStatus", new CTableColumn("ExecStatus","","Char",17));
			_arraylist.Add("TaskStatus");
			_column_list.Add("TaskStatus","任务状态");	
			_list.Add("TaskStatus", new CTableColumn("TaskStatus","","Char",18));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售ID");	
			_list.Add("ContractID", new CTableColumn("ContractID","","Int",19));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售合同号");	
			_list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar",20));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");	
			_list.Add("CustContractNo", new CTableColumn("CustContractNo","","VarChar",21));
			#endregion
		}

		/// <summary>
		/// Each call returns a new object with freshly built column tables.
		/// </summary>
		public static CQueryPara_110066 Instance()
		{
			return new CQueryPara_110066 ();
		}


		#endregion
		#region 表体参数

		/// <summary>
		/// add where para
		/// </summary>
      	public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
		{
			// The value string is stored as given and later pasted into the SQL text unchanged. A
			// string literal must therefore already carry its quotes, for example "'T001'".
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

        /// <summary>
		/// add where para
		/// </summary>
      	public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
		{
			// The cast to OperationMark does not check that the number names a defined member.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
      
		/// <summary>
		/// add show para
		/// </summary>
      	public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Registers a column to select under an alias, producing "Name as Alias" in the select
			// list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
      
		/// <summary>
		/// add show column para
		/// </summary>
      	public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion

		#region 表体操作
		public override DataTable Query(string v_sort)
		{
			// The connection is created from the current environment's connection string and
			// disposed when the inner Query returns. The DataTable it returned is still handed
			// back to the caller.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}

		public override DataTable Query(string v_sort ,SqlConnection v_connection)
		{
			StringBuilder v_showstr = new StringBuilder();
			StringBuilder v_wherestr = new StringBuilder();

			// With no show keys the query selects every column. With no where keys and a blank
			// OtherWhere it has no filter.
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			if(v_showkeys.Length > 0)
			{
				v_showstr.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_para = ParaDescription.GetShowPara(v_showkeys[i]);
					// Each column gets a trailing comma, and the last one is removed below. For
					// example, ID as A and Memo as B gives "ID as A,Memo as B".
					v_showstr.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName+",");
				}
				v_showstr.Remove(v_showstr.Length-1,1);
				v_showstr.Append(" from InquireTask_Import_Stock with (nolock) ");
			}
			else
			{
				v_showstr.Append("select * from InquireTask_Import_Stock with (nolock) ");
			}
			if(v_wherekeys.Length > 0)
			{
				v_wherestr.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);
					// Each condition is "Name op Value and ". The last four characters, "and ",
					// are cut afterwards, so "ID = 5 and " becomes "ID = 5 ".
					v_wherestr.Append(v_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_para.Operation) +" " +v_para.ColumValue+" and ");
				}
				v_wherestr.Remove(v_wherestr.Length - 4,4);
			}
			// OtherWhere is raw SQL appended after the built conditions with " and ", or it opens
			// the where clause itself when there are none.
			if(OtherWhere.Trim() != "")
			{
				if(v_wherestr.Length >0)
				{
					v_wherestr.Append(" and " + OtherWhere);
				}
				else
				{
					v_wherestr.Append(" where " + OtherWhere);
				}
			}
			// The sort text is appended after a single space with nothing added, so it must
			// include its own "order by" if ordering is wanted. With no parameters and sort "order
			// by ID", the statement is "select * from InquireTask_Import_Stock with (nolock)
			// order by ID".
			DataTable v_data =  CSqlServerDataQueryAcess.Instance().Run(v_showstr.ToString() + v_wherestr.ToString() +" "+v_sort,v_connection);
			return v_data;
		}




		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out value must be set before this method can return, and the inner call
			// overwrites it.
			o_allrecord_cnt = 0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt, v_connection);
			}
		}

		/// <summary>
		/// Paged variant: the select list, the condition and the sort are passed to Run as separate
		/// pieces instead of one statement. Run fills o_allrecord_cnt through the ref argument.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Needed because o_allrecord_cnt is passed by ref to Run below, which requires a
			// definitely assigned value.
			o_allrecord_cnt = 0;
			// The direction is added as a word to the sort text, so "OrderDate" with desc becomes
			// "OrderDate desc". With none, the sort text is passed on unchanged.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder v_showstr = new StringBuilder();
			StringBuilder v_wherestr = new StringBuilder();

			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			if(v_showkeys.Length > 0)
			{
				
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_para = ParaDescription.GetShowPara(v_showkeys[i]);
					v_showstr.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName+",");
				}
				v_showstr.Remove(v_showstr.Length - 1,1);
			}
			else
			{
				// The select list is "*" here, with no "select" keyword or table name, because Run
				// receives the view name separately.
				v_showstr.Append("*");
			}
			if(v_wherekeys.Length > 0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wherestr.Append(v_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_para.Operation) +" " +v_para.ColumValue+" and ");
				}
				v_wherestr.Remove(v_wherestr.Length - 4,4);
			}
			// The condition built here has no leading " where ", unlike the non-paged overload.
			// OtherWhere is used alone when no where parameters exist, or joined with " and " when
			// they do.
			if(OtherWhere.Trim() != "")
			{
				if(v_wherestr.Length >0)
				{
					v_wherestr.Append(" and " + OtherWhere);
				}
				else
				{
					v_wherestr.Append(OtherWhere);
				}
			}
			// The view name, condition, column list, sort, page size and page index go to Run as
			// separate arguments. For example, page size 20 with page index 2 are passed through
			// as given.
			DataTable v_data =  CSqlServerDataQueryAcess.Instance().Run("InquireTask_Import_Stock",v_wherestr.ToString(),v_showstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_data;
		}

		#endregion
	}
}
