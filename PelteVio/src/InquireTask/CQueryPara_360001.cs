/*
 * Builds and runs queries against the view vs_InquireTask_Info for inquire-task records. The class
 * exposes one static CTableColumn descriptor per view column, and its constructor registers the
 * same 38 columns with a display label in three inherited collections. Callers pick output columns
 * and filter conditions through the Add overloads, which place show and where parameters into
 * _propertycollection. Each Query overload then reads the show and where keys from
 * ParaDescription, assembles the column list and filter text, adds OtherWhere, and hands the
 * result to CSqlServerDataQueryAcess. The overloads without a connection argument open their own
 * connection from CEnvironment and delegate to the overloads that take one.
 */
namespace PelteVio.InquireTask
{
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
    /// <summary>
    /// The fields filled here (_list, _column_list, _arraylist, _viewname, _propertycollection) are
    /// not declared in this class, so they come from CQueryParaBase, which also supplies
    /// ParaDescription and OtherWhere.
    /// </summary>
    public class CQueryPara_360001:CQueryParaBase
	{
	#region 各个数据库对应包含字段的静态属性
		
		/// <summary>
		/// Each getter builds a new CTableColumn on every read, so two reads of the same property
		/// give two separate objects. The arguments are the column name, a second string that is
		/// empty here, the SQL type name and an ordinal. Ordinals run 1 to 38 and match the entries
		/// the constructor registers.
		/// </summary>
		public static CTableColumn ID
		{	get {	return new CTableColumn("ID","","Int",1);}	}
		
		public static CTableColumn InquireTaskNo
		{	get {	return new CTableColumn("InquireTaskNo","","VarChar",2);}	}
		
		public static CTableColumn TaskType
		{	get {	return new CTableColumn("TaskType","","Int",3);}	}
		
		public static CTableColumn Typename
		{	get {	return new CTableColumn("Typename","","VarChar",4);}	}
		
		public static CTableColumn BillType
		{	get {	return new CTableColumn("BillType","","Int",5);}	}
		
		public static CTableColumn BillID
		{	get {	return new CTableColumn("BillID","","Int",6);}	}
		
		public static CTableColumn OrderDate
		{	get {	return new CTableColumn("OrderDate","","DateTime",7);}	}
		
		public static CTableColumn RequestFinishDate
		{	get {	return new CTableColumn("RequestFinishDate","","DateTime",8);}	}
		
		public static CTableColumn ExecOpName
		{	get {	return new CTableColumn("ExecOpName","","VarChar",9);}	}
		
		public static CTableColumn InjoinOpName
		{	get {	return new CTableColumn("InjoinOpName","","VarChar",10);}	}
		
		public static CTableColumn ExecOpCode
		{	get {	return new CTableColumn("ExecOpCode","","VarChar",11);}	}
		
		public static CTableColumn InJoinOpCode
		{	get {	return new CTableColumn("InJoinOpCode","","VarChar",12);}	}
		
		/// <summary>
		/// bIsInquire is the first column whose second argument is not empty. Only five columns
		/// carry such a value: bIsInquire, bIsReturn, ExecCompanyID, ApproveStatus and ExecStatus.
		/// </summary>
		public static CTableColumn bIsInquire
		{	get {	return new CTableColumn("bIsInquire","DictBoolean","Char",13);}	}
		
		public static CTableColumn bIsReturn
		{	get {	return new CTableColumn("bIsReturn","DictBoolean","Char",14);}	}
		
		public static CTableColumn OpCode
		{	get {	return new CTableColumn("OpCode","","VarChar",15);}	}
		
		public static CTableColumn OpName
		{	get {	return new CTableColumn("OpName","","VarChar",16);}	}
		
		public static CTableColumn ExecCompanyID
		{	get {	return new CTableColumn("ExecCompanyID","DictCompany","Int",17);}	}
		
		public static CTableColumn Memo
		{	get {	return new CTableColumn("Memo","","VarChar",18);}	}
		
		public static CTableColumn FinishMemo
		{	get {	return new CTableColumn("FinishMemo","","VarChar",19);}	}
		
		public static CTableColumn CreateTime
		{	get {	return new CTableColumn("CreateTime","","DateTime",20);}	}
		
		public static CTableColumn Status
		{	get {	return new CTableColumn("Status","","Char",21);}	}

		public static CTableColumn BoxID
		{	get {	return new CTableColumn("BoxID","","Int",22);}	}

		public static CTableColumn DefaultScheme
		{	get {	return new CTableColumn("DefaultScheme","","VarChar",23);}	}

		public static CTableColumn ApproveFlowID
		{	get {	return new CTableColumn("ApproveFlowID","","Int",24);}	}

		public static CTableColumn ApproveLevel
		{	get {	return new CTableColumn("ApproveLevel","","Int",25);}	}

		public static CTableColumn ApproveStatus
		{	get {	return new CTableColumn("ApproveStatus","DictApproveStatus","Char",26);}	}

		public static CTableColumn ExecStatus
		{	get {	return new CTableColumn("ExecStatus","DictExecStatus","Char",27);}	}

		public static CTableColumn TaskStatus
		{	get {	return new CTableColumn("TaskStatus","","Char",28);}	}

		public static CTableColumn LineColor
		{	get {	return new CTableColumn("LineColor","","Int",29);}	}

		public static CTableColumn IsAutoNo
		{	get {	return new CTableColumn("IsAutoNo","","Char",30);}	}

		public static CTableColumn ExecTime
		{	get {	return new CTableColumn("ExecTime","","DateTime",31);}	}

		public static CTableColumn ContractNo
		{	get {	return new CTableColumn("ContractNo","","VarChar",32);}	}

		public static CTableColumn CustContractNo
		{	get {	return new CTableColumn("CustContractNo","","VarChar",33);}	}

		public static CTableColumn CustName
		{	get {	return new CTableColumn("CustName","","VarChar",34);}	}

		public static CTableColumn FileStatus
		{	get {	return new CTableColumn("FileStatus","","Char",35);}	}

		public static CTableColumn bIsAllReturn
		{	get {	return new CTableColumn("bIsAllReturn","","Char",36);}	}

		public static CTableColumn OkOpNameS
		{	get {	return new CTableColumn("OkOpNameS","","VarChar",37);}	}

		public static CTableColumn CancelOpNameS
		{	get {	return new CTableColumn("CancelOpNameS","","VarChar",38);}	}


		#endregion

		/// <summary>
		/// The constructor is private, so instances come only from Instance().
		/// </summary>
		private CQueryPara_360001()
		{
			this._propertycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The Query methods below write the view name as literal text rather than reading
			// _viewname. Renaming the view therefore means changing this line and every literal
			// below.
			_viewname="vs_InquireTask_Info";

			
/*---Add Column Info Begin---*/
		_arraylist.Add("ID");
		// Each column is registered three ways. _arraylist keeps the registration order,
		// _column_list maps the name to its display label, and _list maps the name to a
		// CTableColumn built with the same arguments as the matching static property.
		// Hashtable.Add throws on a repeated key, so every name must appear once.
		_column_list.Add("ID","ID");
		_list.Add("ID",new CTableColumn("ID","","Int",1));

		_arraylist.Add("InquireTaskNo");
		_column_list.Add("InquireTaskNo","任务单号");
		_list.Add("InquireTaskNo",new CTableColumn("InquireTaskNo","","VarChar",2));

		_arraylist.Add("TaskType");
		_column_list.Add("TaskType","任务类型");
		_list.Add("TaskType",new CTableColumn("TaskType","","Int",3));

		_arraylist.Add("Typename");
		_column_list.Add("Typename","任务名称");
		_list.Add("Typename",new CTableColumn("Typename","","VarChar",4));

		_arraylist.Add("BillType");
		_column_list.Add("BillType","来源类型");
		_list.Add("BillType",new CTableColumn("BillType","","Int",5));

		_arraylist.Add("BillID");
		_column_list.Add("BillID","来源ID");
		_list.Add("BillID",new CTableColumn("BillID","","Int",6));

		_arraylist.Add("OrderDate");
		_column_list.Add("OrderDate","下单时间");
		_list.Add("OrderDate",new CTableColumn("OrderDate","","DateTime",7));

		_arraylist.Add("RequestFinishDate");
		_column_list.Add("RequestFinishDate","要求完成时间");
		_list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate","","DateTime",8));

		_arraylist.Add("ExecOpName");
		_column_list.Add("ExecOpName","执行人列表");
		_list.Add("ExecOpName",new CTableColumn("ExecOpName","","VarChar",9));

		_arraylist.Add("InjoinOpName");
		_column_list.Add("InjoinOpName","参与人列表");
		_list.Add("InjoinOpName",new CTableColumn("InjoinOpName","","VarChar",10));

		_arraylist.Add("ExecOpCode");
		// The ExecOpCode label repeats the ExecOpName label. The label is a value, not a key, so
		// the repeat causes no exception.
		_column_list.Add("ExecOpCode","执行人列表");
		_list.Add("ExecOpCode",new CTableColumn("ExecOpCode","","VarChar",11));

		_arraylist.Add("InJoinOpCode");
		_column_list.Add("InJoinOpCode","参与人列表");
		_list.Add("InJoinOpCode",new CTableColumn("InJoinOpCode","","VarChar",12));

		_arraylist.Add("bIsInquire");
		_column_list.Add("bIsInquire","是否询价");
		_list.Add("bIsInquire",new CTableColumn("bIsInquire","DictBoolean","Char",13));

		_arraylist.Add("bIsReturn");
		_column_list.Add("bIsReturn","是否询价反馈");
		_list.Add("bIsReturn",new CTableColumn("bIsReturn","DictBoolean","Char",14));

		_arraylist.Add("OpCode");
		_column_list.Add("OpCode","操作员");
		_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",15));

		_arraylist.Add("OpName");
		_column_list.Add("OpName","操作员");
		_list.Add("OpName",new CTableColumn("OpName","","VarChar",16));

		_arraylist.Add("ExecCompanyID");
		_column_list.Add("ExecCompanyID","执行单位");
		_list.Add("ExecCompanyID",new CTableColumn("ExecCompanyID","DictCompany","Int",17));

		_arraylist.Add("Memo");
		_column_list.Add("Memo","任务说明");
		_list.Add("Memo",new CTableColumn("Memo","","VarChar",18));

		_arraylist.Add("FinishMemo");
		_column_list.Add("FinishMemo","完成说明");
		_list.Add("FinishMemo",new CTableColumn("FinishMemo","","VarChar",19));

		_arraylist.Add("CreateTime");
		_column_list.Add("CreateTime","创建时间");
		_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",20));

		_arraylist.Add("Status");
		_column_list.Add("Status","状态");
		_list.Add("Status",new CTableColumn("Status","","Char",21));

		_arraylist.Add("BoxID");
		_column_list.Add("BoxID","客户箱子ID");
		_list.Add("BoxID",new CTableColumn("BoxID","","Int",22));

		_arraylist.Add("DefaultScheme");
		_column_list.Add("DefaultScheme","默认方案");
		_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",23));

		_arraylist.Add("ApproveFlowID");
		_column_list.Add("ApproveFlowID","审批流程");
		_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",24));

		_arraylist.Add("ApproveLevel");
		_column_list.Add("ApproveLevel","审批级别");
		_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",25));

		_arraylist.Add("ApproveStatus");
		_column_list.Add("ApproveStatus","审批状态");
		_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",26));

		_arraylist.Add("ExecStatus");
		_column_list.Add("ExecStatus","执行状态");
		_list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",27));

		_arraylist.Add("TaskStatus");
		_column_list.Add("TaskStatus","任务状态");
		_list.Add("TaskStatus",new CTableColumn("TaskStatus","","Char",28));

		_arraylist.Add("LineColor");
		_column_list.Add("LineColor","记录颜色");
		_list.Add("LineColor",new CTableColumn("LineColor","","Int",29));

		_arraylist.Add("IsAutoNo");
		_column_list.Add("IsAutoNo","是否自动编码");
		_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",30));

		_arraylist.Add("ExecTime");
		_column_list.Add("ExecTime","执行时间");
		_list.Add("ExecTime",new CTableColumn("ExecTime","","DateTime",31));

		_arraylist.Add("ContractNo");
		_column_list.Add("ContractNo","销售合同号");
		_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",32));

		_arraylist.Add("CustContractNo");
		_column_list.Add("CustContractNo","客户合同号");
		_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",33));

		_arraylist.Add("CustName");
		_column_list.Add("CustName","客户名称");
		_list.Add("CustName",new CTableColumn("CustName","","VarChar",34));

		_arraylist.Add("FileStatus");
		_column_list.Add("FileStatus","存在附件");
		_list.Add("FileStatus",new CTableColumn("FileStatus","","Char",35));

		_arraylist.Add("bIsAllReturn");
		_column_list.Add("bIsAllReturn","是否全部反馈");
		_list.Add("bIsAllReturn",new CTableColumn("bIsAllReturn","","Char",36));

		_arraylist.Add("OkOpNameS");
		_column_list.Add("OkOpNameS","满意询价人");
		_list.Add("OkOpNameS",new CTableColumn("OkOpNameS","","VarChar",37));

		_arraylist.Add("CancelOpNameS");
		_column_list.Add("CancelOpNameS","不满意询价人");
		_list.Add("CancelOpNameS",new CTableColumn("CancelOpNameS","","VarChar",38));

/*---Add Column Info End---*/


		}
		
		/// <summary>
		/// Returns a fresh object on every call, with its own new hashtables and column
		/// registrations.
		/// </summary>
		public static CQueryPara_360001 Instance()
		{
			return new CQueryPara_360001();
		}
		#region 重载抽像方法
		/// <summary>
		/// Queues a filter condition: column, raw value text and comparison operator.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the overload above, but the integer is cast straight to OperationMark. A C# enum
		/// cast does not check the range, so a number with no matching member passes through
		/// unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Queues an output column that will be aliased to v_showcolumname in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Queues an output column with no alias given here.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// The using block disposes the connection once the inner Query returns. The DataTable it
		/// produced is still returned to the caller.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,connection);
			}
		}
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			// Builds a full statement. A select list or "select *", plus the view with a nolock
			// hint, plus an optional where clause, plus v_sort.
			System.Text.StringBuilder sql_show=new System.Text.StringBuilder();
			System.Text.StringBuilder sql_where=new System.Text.StringBuilder();
			System.Data.DataTable dt;
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=this.ParaDescription.WhereKeys;
			// With show keys for ID aliased A and CustName aliased B, the loop yields "select ID
			// as A,CustName as B," and the Remove below drops the final comma.
			if(showkeys.Length>0)
			{
				sql_show.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara para;
					para=ParaDescription.GetShowPara(showkeys[i]);
					sql_show.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				sql_show.Remove(sql_show.Length-1,1);
				sql_show.Append(" from vs_InquireTask_Info with (nolock) ");
			}
			else
			{
				sql_show.Append("select * from vs_InquireTask_Info with (nolock) ");
			}
			// Each condition is written as name, operator text and value, joined by " and ". The
			// value goes in as raw text, so string or date values must already carry their SQL
			// quotes. For one condition ID = 5 this builds " where ID = 5 and ", and removing the
			// last four characters leaves " where ID = 5 ".
			if(wherekeys.Length>0) 
			{
				sql_where.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara para;
					para=this.ParaDescription.GetWherePara(wherekeys[i]);
					sql_where.Append(para.ColumName.Name + " "+ 
						EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation)
						+ " "+ para.ColumValue + " and ");
				}
				sql_where.Remove(sql_where.Length-4,4);
			}
			// Extra filter text from OtherWhere is joined with " and " when key conditions exist.
			// Otherwise it starts the where clause itself.
			if(this.OtherWhere.Trim()!="")
			{
				if(sql_where.Length>0)
				{
					sql_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					sql_where.Append(" where " + this.OtherWhere);
				}
			}

			// v_sort is appended verbatim after a space. It must therefore be a complete trailing
			// clause or an empty string.
			dt=CSqlServerDataQueryAcess.Instance().Run(sql_show.ToString() + sql_where.ToString() + " " + v_sort,v_connection);
			return dt;
		}
		/// <summary>
		/// Paged entry point that opens its own connection. o_allrecord_cnt is set to 0 here and
		/// then filled by the inner call.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// The direction is added as a suffix to v_sort. For example, "ID" with desc becomes
			// "ID desc", and OrderDirection.none leaves v_sort unchanged. Unlike the non-paged
			// Query, v_sort here is passed to Run on its own, not concatenated into a statement.
			o_allrecord_cnt=0;
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort + " desc";
				}
				else
				{
					v_sort=v_sort + " asc";
				}
			}

			// Only the parts are built here, not a full statement. Run receives the view name,
			// filter, column list and sort separately.
			System.Text.StringBuilder sql_show=new System.Text.StringBuilder();
			System.Text.StringBuilder sql_where=new System.Text.StringBuilder();
			System.Data.DataTable dt;
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=this.ParaDescription.WhereKeys;
			// The column list has no "select" keyword. It is "*" when no show keys were added.
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara para;
					para=ParaDescription.GetShowPara(showkeys[i] );
					sql_show.Append(para.ColumName.Name +" as "+ para.ShowColumName + ",");
				}
				sql_show.Remove(sql_show.Length-1,1);
			}
			else
			{
				sql_show.Append("*");
			}
			// The filter uses the same pattern as the non-paged Query, but without a leading "
			// where ". Removing four characters drops the trailing "and " and leaves a space.
			if(wherekeys.Length>0) 
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara para;
					para=this.ParaDescription.GetWherePara(wherekeys[i] );
					sql_where.Append(para.ColumName.Name + " "+ 
						EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation)
						+ " "+ para.ColumValue + " and ");
				}
				sql_where.Remove(sql_where.Length-4,4);
			}

			// With no key conditions, OtherWhere is passed on bare, with no " where " prefix. Run
			// receives only the filter body.
			if(this.OtherWhere.Trim()!="")
			{
				if(sql_where.Length>0)
				{
					sql_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					sql_where.Append(this.OtherWhere);
				}
			}
			// Run gets the view, filter, columns, sort, page size and page index, plus the
			// connection. It writes the total record count back through the ref argument, which
			// becomes the out value.
			dt=CSqlServerDataQueryAcess.Instance().Run("vs_InquireTask_Info",sql_where.ToString(),sql_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
		#endregion




	}
}
