/*
 * Builds and runs read queries against the InquireTask_Import_Stock view. The constructor records
 * the view's 21 columns in three parallel collections, and static properties hand out matching
 * column descriptors. Callers pick output columns and filter conditions through the Add overloads,
 * which store them in _propertycollection. The Query overloads then read them back through
 * ParaDescription to assemble SQL text. Two overloads open their own connection and delegate to
 * the two that take one: one returns the full result, the other a single page plus the total row
 * count.
 */
namespace PelteVio.InquireTask
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using DataComponent.SqlServer;
	using EvlaRa.WebAppPlat;
	using EvlaRa.DataLib;
	public class CQueryPara_360017 :CQueryParaBase
	{
		#region Column 
		/// <summary>
		/// Each getter builds a new CTableColumn on every read. Its name, type text and ordinal
		/// 1–21 match the entry added for the same column in the constructor.
		/// </summary>
		public static CTableColumn ID{get{return new CTableColumn("ID", "", "Int", 1);}}
		public static CTableColumn InquireTaskNo{get{return new CTableColumn("InquireTaskNo", "", "VarChar", 2);}}
		public static CTableColumn TaskType{get{return new CTableColumn("TaskType", "", "Int", 3);}}
		public static CTableColumn BillType{get{return new CTableColumn("BillType", "", "Int", 4);}}
		public static CTableColumn BillID{get{return new CTableColumn("BillID", "", "Int", 5);}}
		public static CTableColumn OrderDate{get{return new CTableColumn("OrderDate", "", "DateTime", 6);}}
		public static CTableColumn RequestFinishDate{get{return new CTableColumn("RequestFinishDate", "", "DateTime", 7);}}
		public static CTableColumn OpCode{get{return new CTableColumn("OpCode", "", "VarChar", 8);}}
		public static CTableColumn OpName{get{return new CTableColumn("OpName", "", "VarChar", 9);}}
		/// <summary>
		/// Only this column and ApproveStatus pass a non-empty second argument to CTableColumn.
		/// </summary>
		public static CTableColumn ExecCompanyID{get{return new CTableColumn("ExecCompanyID", "DictCompany", "Int", 10);}}
		public static CTableColumn Memo{get{return new CTableColumn("Memo", "", "VarChar", 11);}}
		public static CTableColumn Status{get{return new CTableColumn("Status", "", "Char", 12);}}
		public static CTableColumn InquireTaskID{get{return new CTableColumn("InquireTaskID", "", "Int", 13);}}
		public static CTableColumn BoxID{get{return new CTableColumn("BoxID", "", "Int", 14);}}
		public static CTableColumn DefaultScheme{get{return new CTableColumn("DefaultScheme", "", "VarChar", 15);}}
		public static CTableColumn ApproveStatus{get{return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 16);}}
		public static CTableColumn ExecStatus{get{return new CTableColumn("ExecStatus", "", "Char", 17);}}
		public static CTableColumn TaskStatus{get{return new CTableColumn("TaskStatus", "", "Char", 18);}}
		public static CTableColumn ContractID{get{return new CTableColumn("ContractID", "", "Int", 19);}}
		public static CTableColumn ContractNo{get{return new CTableColumn("ContractNo", "", "VarChar", 20);}}
		public static CTableColumn CustContractNo{get{return new CTableColumn("CustContractNo", "", "VarChar", 21);}}
		#endregion 
		/// <summary>
		/// Private, so objects are created only through Instance().
		/// </summary>
		private CQueryPara_360017()
		{
			// The base fields are filled here: _arraylist keeps column order, _column_list maps
			// each column name to its display caption, and _list maps each name to its descriptor.
			// Hashtable.Add throws on a duplicate key, so each column name may be added only once.
			// Captions are values, so two columns may share one, as OpCode and OpName do.
			this._propertycollection=CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
			_viewname="InquireTask_Import_Stock";
			//Define the column.
			_arraylist.Add("ID");
			_column_list.Add("ID", "ID");
			_list.Add("ID",new CTableColumn("ID", "", "Int", 1));
			_arraylist.Add("InquireTaskNo");
			_column_list.Add("InquireTaskNo", "任务单号");
			_list.Add("InquireTaskNo",new CTableColumn("InquireTaskNo", "", "VarChar", 2));
			_arraylist.Add("TaskType");
			_column_list.Add("TaskType", "任务类型");
			_list.Add("TaskType",new CTableColumn("TaskType", "", "Int", 3));
			_arraylist.Add("BillType");
			_column_list.Add("BillType", "来源类型");
			_list.Add("BillType",new CTableColumn("BillType", "", "Int", 4));
			_arraylist.Add("BillID");
			_column_list.Add("BillID", "来源ID");
			_list.Add("BillID",new CTableColumn("BillID", "", "Int", 5));
			_arraylist.Add("OrderDate");
			_column_list.Add("OrderDate", "下单时间");
			_list.Add("OrderDate",new CTableColumn("OrderDate", "", "DateTime", 6));
			_arraylist.Add("RequestFinishDate");
			_column_list.Add("RequestFinishDate", "要求完成时间");
			_list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate", "", "DateTime", 7));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员");
			_list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar", 8));
			_arraylist.Add("OpName");
			_column_list.Add("OpName", "操作员");
			_list.Add("OpName",new CTableColumn("OpName", "", "VarChar", 9));
			_arraylist.Add("ExecCompanyID");
			_column_list.Add("ExecCompanyID", "执行单位");
			_list.Add("ExecCompanyID",new CTableColumn("ExecCompanyID", "DictCompany", "Int", 10));
			_arraylist.Add("Memo");
			_column_list.Add("Memo", "任务说明");
			_list.Add("Memo",new CTableColumn("Memo", "", "VarChar", 11));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status",new CTableColumn("Status", "", "Char", 12));
			_arraylist.Add("InquireTaskID");
			_column_list.Add("InquireTaskID", "任务ID");
			_list.Add("InquireTaskID",new CTableColumn("InquireTaskID", "", "Int", 13));
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID", "客户箱子ID");
			_list.Add("BoxID",new CTableColumn("BoxID", "", "Int", 14));
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme", "默认方案");
			_list.Add("DefaultScheme",new CTableColumn("DefaultScheme", "", "VarChar", 15));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus", "审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 16));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus", "执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus", "", "Char", 17));
			_arraylist.Add("TaskStatus");
			_column_list.Add("TaskStatus", "任务状态");
			_list.Add("TaskStatus",new CTableColumn("TaskStatus", "", "Char", 18));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID", "销售ID");
			_list.Add("ContractID",new CTableColumn("ContractID", "", "Int", 19));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "销售合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo", "", "VarChar", 20));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo", "客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo", "", "VarChar", 21));
		}

		#region Override Function 
		/// <summary>
		/// Returns a new object on every call, so the column collections built by the constructor
		/// are never shared between calls to Instance().
		/// </summary>
		public static CQueryPara_360017 Instance()
		{
			return new CQueryPara_360017() ;
		}
		/// <summary>
		/// Records a filter condition (column, value, operator). The Query methods later read it
		/// back through ParaDescription.WhereKeys.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int is cast straight to OperationMark with no range check, so any integer is
		/// accepted.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records an output column together with the alias it will have in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion Override Function
		/// <summary>
		/// The using block disposes the connection once the inner Query returns. The returned
		/// DataTable does not depend on that connection.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection myConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,myConn);
			}
		}
		/// <summary>
		/// Builds "select &lt;columns&gt; from view with (nolock)" and an optional where clause. It
		/// appends v_sort as given after a single space, then runs the combined text on the
		/// supplied connection.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder _cmdsql=new System.Text.StringBuilder();
			System.Text.StringBuilder _cmdsqlwhere=new System.Text.StringBuilder();
			string[] _showkeys=this.ParaDescription.ShowKeys;
			string[] _wherekeys=this.ParaDescription.WhereKeys;
			// With no output columns chosen, the query falls back to select *.
			if(_showkeys.Length>0)
			{
				_cmdsql.Append("select ");
				for(int i=0;i<_showkeys.Length;i++)
				{
					CQueryShowPara _thepara=this.ParaDescription.GetShowPara(_showkeys[i]);
					_cmdsql.Append(_thepara.ColumName.Name+" as "+_thepara.ShowColumName+",");
				}
				// Drops the trailing comma left by the loop.
				_cmdsql.Remove(_cmdsql.Length-1,1);
				_cmdsql.Append(" from InquireTask_Import_Stock with (nolock) ");
			}
			else
			{
				_cmdsql.Append("select * from InquireTask_Import_Stock with (nolock) ");
			}
			if(_wherekeys.Length>0)
			{
				_cmdsqlwhere.Append(" where ");
				for(int i=0;i<_wherekeys.Length;i++)
				{
					CQueryWherePara _thepara=this.ParaDescription.GetWherePara(_wherekeys[i]);
					// ColumValue is pasted in as-is, so any quoting a value needs must already be
					// part of the string. For example, two conditions (ID, 5) and (Status, 'A')
					// give " where ID <op> 5 and Status <op> 'A' ", where <op> is whatever
					// ConvertOperationMark returns.
					_cmdsqlwhere.Append(_thepara.ColumName.Name+ " "+ConvertClass.ConvertOperationMark(_thepara.Operation)+ " " +_thepara.ColumValue +" and ");
				}
				// Removes the last four characters, "and ", of the final " and ". This leaves a
				// trailing space before any further text.
				_cmdsqlwhere.Remove(_cmdsqlwhere.Length-4,4);
			}
			// OtherWhere is free SQL text added after the generated conditions. It must be
			// non-null because Trim is called on it.
			if(this.OtherWhere.Trim()!=string.Empty)
			{
				if(_cmdsqlwhere.Length>0)
				{
					_cmdsqlwhere.Append(" and "+OtherWhere);
				}
				else
				{
					_cmdsqlwhere.Append(" where "+OtherWhere);
				}
			}
			DataTable thedt=CSqlServerDataQueryAcess.Instance().Run(_cmdsql.ToString()+_cmdsqlwhere.ToString()+" "+v_sort,v_connection);
			return thedt;
		}
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Gives the out parameter a value before the delegated call assigns it.
			o_allrecord_cnt=0;
			using(SqlConnection myConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,myConn);
			}
		}
		/// <summary>
		/// Produces one page of results. Unlike the overload above, it sends the view name, where
		/// text, column list and sort to the paged Run overload as separate arguments. Run reports
		/// the total row count back through o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// The count must be definitely assigned before it is passed by ref to Run below.
			o_allrecord_cnt=0;
			// Adds the direction keyword to the sort text. For example, v_sort "OrderDate" with
			// desc becomes "OrderDate desc"; with none it is left as given.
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
			System.Text.StringBuilder _cmdsql=new System.Text.StringBuilder();
			System.Text.StringBuilder _cmdsqlwhere=new System.Text.StringBuilder();
			string[] _showkeys=this.ParaDescription.ShowKeys;
			string[] _wherekeys=this.ParaDescription.WhereKeys;
			if(_showkeys.Length>0)
			{
				// Only the column list is built here, without "select" or "from", because Run
				// receives it as a separate argument.
				for(int i=0;i<_showkeys.Length;i++)
				{
					CQueryShowPara _thepara=this.ParaDescription.GetShowPara(_showkeys[i]);
					_cmdsql.Append(_thepara.ColumName.Name+" as "+_thepara.ShowColumName+",");
				}
				_cmdsql.Remove(_cmdsql.Length-1,1);
			}
			else
			{
				// With no output columns chosen, the column list is just "*".
				_cmdsql.Append("*");
			}
			if(_wherekeys.Length>0)
			{
				for(int i=0;i<_wherekeys.Length;i++)
				{
					CQueryWherePara _thepara=this.ParaDescription.GetWherePara(_wherekeys[i]);
					// The conditions are joined exactly as in the non-paged query, but without a
					// leading " where ", since the where text is passed to Run on its own.
					_cmdsqlwhere.Append(_thepara.ColumName.Name+ " "+ConvertClass.ConvertOperationMark(_thepara.Operation)+ " " +_thepara.ColumValue +" and ");
				}
				_cmdsqlwhere.Remove(_cmdsqlwhere.Length-4,4);
			}
			if(this.OtherWhere.Trim()!=string.Empty)
			{
				if(_cmdsqlwhere.Length>0)
				{
					_cmdsqlwhere.Append(" and "+OtherWhere);
				}
				else
				{
					// Without generated conditions, OtherWhere alone becomes the where text, again
					// with no " where " prefix.
					_cmdsqlwhere.Append(OtherWhere);
				}
			}
			// The view name passed here must match _viewname and the name used in the non-paged
			// query.
			DataTable thedt=CSqlServerDataQueryAcess.Instance().Run("InquireTask_Import_Stock",_cmdsqlwhere.ToString(),_cmdsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return thedt;
		}
	}
}
