/*
 * Describes and queries the vs_Task view: static properties and the constructor list its 36
 * columns, and the Add overloads collect show columns and where conditions for one query. A caller
 * gets an instance from Instance, adds parameters (usually with the static column properties),
 * then calls a Query overload, which reads the parameters back through ParaDescription and appends
 * OtherWhere. Overloads without a connection open one from the current environment's connection
 * string and forward to the overload that takes one. The non-paged path sends one finished
 * statement; the paged path passes view name, conditions, column list and sort separately and gets
 * the total row count back by ref.
 */
namespace PelteVio.Contract
{
	using System;
	using System.Data.SqlClient;
	using System.Data;
	using System.Text;
	using System.Collections;
	
	using DataComponent.SqlServer;
	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;
	
	public class CQueryPara_70093 : CQueryParaBase
	{
		#region propertycollection instance
		/// <summary>
		/// Each column getter builds a new CTableColumn on every call, so callers never share one
		/// instance; the arguments match the ones the constructor registers for the same key, and
		/// the last argument numbers the columns 1 to 36 in declaration order.
		/// </summary>
		public static CTableColumn ID
		{
		   get
		    {	
				return new CTableColumn("ID", "","Int",1);
			}
		}
		public static CTableColumn TaskNo
		{
		   get
		    {	
				return new CTableColumn("TaskNo", "","VarChar",2);
			}
		}

		public static CTableColumn TaskType
		{
		   get
		    {	
				// The second argument is non-empty for only five columns: TaskType, ProductType,
				// ExecCompanyID, ApproveStatus and ExecStatus.
				return new CTableColumn("TaskType", "DictTaskType","Char",3);
			}
		}

		public static CTableColumn BillType
		{
		   get
		    {	
				return new CTableColumn("BillType", "","Char",4);
			}
		}

		public static CTableColumn BillID
		{
		   get
		    {	
				return new CTableColumn("BillID", "","Int",5);
			}
		}

		public static CTableColumn ProductType
		{
		   get
		    {	
				return new CTableColumn("ProductType", "DictGoodType","Int",6);
			}
		}

		public static CTableColumn OrderDate
		{
		   get
		    {	
				return new CTableColumn("OrderDate", "","DateTime",7);
			}
		}

		public static CTableColumn RequestFinishDate
		{
		   get
		    {	
				return new CTableColumn("RequestFinishDate", "","DateTime",8);
			}
		}

		public static CTableColumn OpCode
		{
		   get
		    {	
				return new CTableColumn("OpCode", "","VarChar",9);
			}
		}

		public static CTableColumn OpCodeName
		{
		   get
		    {	
				return new CTableColumn("OpCodeName", "","VarChar",10);
			}
		}

		public static CTableColumn ExecCompanyID
		{
		   get
		    {	
				return new CTableColumn("ExecCompanyID", "DictCompany","Int",11);
			}
		}

		public static CTableColumn Status
		{
		   get
		    {	
				return new CTableColumn("Status", "","Char",12);
			}
		}

		public static CTableColumn Memo
		{
		   get
		    {	
				return new CTableColumn("Memo", "","VarChar",13);
			}
		}

		public static CTableColumn CreateTime
		{
		   get
		    {	
				return new CTableColumn("CreateTime", "","DateTime",14);
			}
		}

		public static CTableColumn EditTime
		{
		   get
		    {	
				return new CTableColumn("EditTime", "","DateTime",15);
			}
		}

		public static CTableColumn TaskID
		{
		   get
		    {	
				return new CTableColumn("TaskID", "","Int",16);
			}
		}

		public static CTableColumn BoxID
		{
		   get
		    {	
				return new CTableColumn("BoxID", "","Int",17);
			}
		}

		public static CTableColumn DefaultScheme
		{
		   get
		    {	
				return new CTableColumn("DefaultScheme", "","VarChar",18);
			}
		}

		public static CTableColumn LineColor
		{
		   get
		    {	
				return new CTableColumn("LineColor", "","Int",19);
			}
		}

		public static CTableColumn ApproveFlowID
		{
		   get
		    {	
				return new CTableColumn("ApproveFlowID", "","Int",20);
			}
		}

		public static CTableColumn ApproveLevel
		{
		   get
		    {	
				return new CTableColumn("ApproveLevel", "","Int",21);
			}
		}

		public static CTableColumn ApproveStatus
		{
		   get
		    {	
				return new CTableColumn("ApproveStatus", "DictApproveStatus","Char",22);
			}
		}

		public static CTableColumn ExecStatus
		{
		   get
		    {	
				return new CTableColumn("ExecStatus", "DictExecStatus","Char",23);
			}
		}

		public static CTableColumn ExecTime
		{
		   get
		    {	
				return new CTableColumn("ExecTime", "","DateTime",24);
			}
		}

		public static CTableColumn TaskExecOpCode
		{
		   get
		    {	
				return new CTableColumn("TaskExecOpCode", "","VarChar",25);
			}
		}

		public static CTableColumn TaskExecOpCodeName
		{
		   get
		    {	
				return new CTableColumn("TaskExecOpCodeName", "","VarChar",26);
			}
		}

		public static CTableColumn ContractNo
		{
		   get
		    {	
				return new CTableColumn("ContractNo", "","VarChar",27);
			}
		}

		public static CTableColumn CustContractNo
		{
		   get
		    {	
				return new CTableColumn("CustContractNo", "","VarChar",28);
			}
		}

		public static CTableColumn CustName
		{
		   get
		    {	
				return new CTableColumn("CustName", "","VarChar",29);
			}
		}

		public static CTableColumn CustID
		{
		   get
		    {	
				return new CTableColumn("CustID", "","Int",30);
			}
		}

		public static CTableColumn FileStatus
		{
		   get
		    {	
				return new CTableColumn("FileStatus", "","Char",31);
			}
		}

		public static CTableColumn TransOver
		{
		   get
		    {	
				return new CTableColumn("TransOver", "","Char",32);
			}
		}

		public static CTableColumn ChTimes
		{
		   get
		    {	
				return new CTableColumn("ChTimes", "","Int",33);
			}
		}

		public static CTableColumn ChDate
		{
		   get
		    {	
				return new CTableColumn("ChDate", "","DateTime",34);
			}
		}

		public static CTableColumn ChOpName
		{
		   get
		    {	
				return new CTableColumn("ChOpName", "","VarChar",35);
			}
		}

		public static CTableColumn IsOrderPlan
		{
		   get
		    {	
				// Last column; its number 36 equals the count of entries the constructor adds.
				return new CTableColumn("IsOrderPlan", "","Char",36);
			}
		}

		#endregion 
		#region constructor
		/// <summary>
		/// Fills three collections in lockstep, one entry per column: _arraylist keeps the keys in
		/// column order, _column_list maps each key to its display label, and _list maps each key
		/// to its CTableColumn.
		/// </summary>
		private CQueryPara_70093()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The view name also appears literally in both Query paths, so a rename must change
			// those strings too.
			_viewname = "vs_Task";

			//初始化描述信息
			_arraylist.Add("ID");
			// Hashtable.Add throws ArgumentException on a key already present, so each key may be
			// registered only once; labels may repeat, as with OpCode and OpCodeName.
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID", "","Int",1));

			_arraylist.Add("TaskNo");
			_column_list.Add("TaskNo","任务单号");
			_list.Add("TaskNo",new CTableColumn("TaskNo", "","VarChar",2));

			_arraylist.Add("TaskType");
			_column_list.Add("TaskType","任务类型");
			_list.Add("TaskType",new CTableColumn("TaskType", "DictTaskType","Char",3));

			_arraylist.Add("BillType");
			_column_list.Add("BillType","来源类型");
			_list.Add("BillType",new CTableColumn("BillType", "","Char",4));

			_arraylist.Add("BillID");
			_column_list.Add("BillID","来源ID");
			_list.Add("BillID",new CTableColumn("BillID", "","Int",5));

			_arraylist.Add("ProductType");
			_column_list.Add("ProductType","产品类型");
			_list.Add("ProductType",new CTableColumn("ProductType", "DictGoodType","Int",6));

			_arraylist.Add("OrderDate");
			_column_list.Add("OrderDate","下单时间");
			_list.Add("OrderDate",new CTableColumn("OrderDate", "","DateTime",7));

			_arraylist.Add("RequestFinishDate");
			_column_list.Add("RequestFinishDate","要求完成时间");
			_list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate", "","DateTime",8));

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode", "","VarChar",9));

			_arraylist.Add("OpCodeName");
			// Shares its label with OpCode, so a lookup by label cannot tell the two columns
			// apart.
			_column_list.Add("OpCodeName","操作员");
			_list.Add("OpCodeName",new CTableColumn("OpCodeName", "","VarChar",10));

			_arraylist.Add("ExecCompanyID");
			_column_list.Add("ExecCompanyID","执行单位");
			_list.Add("ExecCompanyID",new CTableColumn("ExecCompanyID", "DictCompany","Int",11));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status", "","Char",12));

			_arraylist.Add("Memo");
			_column_list.Add("Memo","任务说明");
			_list.Add("Memo",new CTableColumn("Memo", "","VarChar",13));

			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime", "","DateTime",14));

			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime", "","DateTime",15));

			_arraylist.Add("TaskID");
			_column_list.Add("TaskID","任务ID");
			_list.Add("TaskID",new CTableColumn("TaskID", "","Int",16));

			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","客户箱子ID");
			_list.Add("BoxID",new CTableColumn("BoxID", "","Int",17));

			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","显示的属性ID号");
			_list.Add("DefaultScheme",new CTableColumn("DefaultScheme", "","VarChar",18));

			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor", "","Int",19));

			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID", "","Int",20));

			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new CTableColumn("ApproveLevel", "","Int",21));

			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus", "DictApproveStatus","Char",22));

			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus", "DictExecStatus","Char",23));

			_arraylist.Add("ExecTime");
			_column_list.Add("ExecTime","执行时间");
			_list.Add("ExecTime",new CTableColumn("ExecTime", "","DateTime",24));

			_arraylist.Add("TaskExecOpCode");
			_column_list.Add("TaskExecOpCode","任务执行人");
			_list.Add("TaskExecOpCode",new CTableColumn("TaskExecOpCode", "","VarChar",25));

			_arraylist.Add("TaskExecOpCodeName");
			_column_list.Add("TaskExecOpCodeName","任务执行人");
			_list.Add("TaskExecOpCodeName",new CTableColumn("TaskExecOpCodeName", "","VarChar",26));

			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","外销合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo", "","VarChar",27));

			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo", "","VarChar",28));

			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName", "","VarChar",29));

			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID", "","Int",30));

			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus","是否存在附件");
			_list.Add("FileStatus",new CTableColumn("FileStatus", "","Char",31));

			_arraylist.Add("TransOver");
			_column_list.Add("TransOver","调拨执行");
			_list.Add("TransOver",new CTableColumn("TransOver", "","Char",32));

			_arraylist.Add("ChTimes");
			_column_list.Add("ChTimes","变更次数");
			_list.Add("ChTimes",new CTableColumn("ChTimes", "","Int",33));

			_arraylist.Add("ChDate");
			_column_list.Add("ChDate","变更日期");
			_list.Add("ChDate",new CTableColumn("ChDate", "","DateTime",34));

			_arraylist.Add("ChOpName");
			_column_list.Add("ChOpName","变更人");
			_list.Add("ChOpName",new CTableColumn("ChOpName", "","VarChar",35));

			_arraylist.Add("IsOrderPlan");
			_column_list.Add("IsOrderPlan","是否跟单");
			_list.Add("IsOrderPlan",new CTableColumn("IsOrderPlan", "","Char",36));

		}

	    /// <summary>
	    /// Each call returns a new object, so parameters added to one query stay with that
	    /// instance.
	    /// </summary>
	    public static CQueryPara_70093 Instance()
	    {
			return new CQueryPara_70093();
	    }

		/// <summary>
		/// A value and an operation make a where condition; Query later writes it as column,
		/// operation text and value.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The cast accepts any int, including values with no named OperationMark member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// A column plus a display name makes a show parameter, written in the select list as
		/// "column as name".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Show parameter without an explicit display name.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion 
		/// <summary>
		/// The using block disposes the connection after the inner Query has returned the table.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}

		}
		/// <summary>
		/// Builds the complete statement in two builders, select-from and where, then joins them
		/// with the sort text.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sql_show=new StringBuilder();
			StringBuilder sql_where=new StringBuilder();
			string[] arrkey_show=ParaDescription.ShowKeys;
			string[] arrkey_where=ParaDescription.WhereKeys;

			// With no show parameters the select falls back to "*", returning every column of the
			// view.
			if(arrkey_show.Length>0)
			{
				sql_show.Append("select ");
				for(int i=0;i<arrkey_show.Length;i++)
				{
					CQueryShowPara show_pra=ParaDescription.GetShowPara(arrkey_show[i]);
					sql_show.Append(show_pra.ColumName.Name+ " as "+show_pra.ShowColumName+",");
				}
				// Drops the comma after the last column: "select TaskNo as No,Status as St,"
				// becomes "select TaskNo as No,Status as St".
				sql_show.Remove(sql_show.Length-1,1);
				// The leading and trailing spaces keep the where clause and the sort from running
				// into the view hint.
				sql_show.Append(" from vs_Task with (nolock) ");
			}
			else
			{
				sql_show.Append("select * from vs_Task with (nolock) ");
			}


			if(arrkey_where.Length>0)
			{
				sql_where.Append(" where ");
				for(int i=0;i<arrkey_where.Length;i++)
				{
					CQueryWherePara where_pra=ParaDescription.GetWherePara(arrkey_where[i]);
					// Each condition is written as name, the text
					// ConvertClass.ConvertOperationMark gives for the operation, and the value
					// exactly as passed to Add, followed by " and ".
					sql_where.Append(where_pra.ColumName.Name + " " + ConvertClass.ConvertOperationMark(where_pra.Operation)+ " "+where_pra.ColumValue+" and ");
				}
				// Removes "and " (four characters) after the last condition and keeps the space
				// before it: " where Status <op> 1 and " becomes " where Status <op> 1 ".
				sql_where.Remove(sql_where.Length-4,4);
			}

			// Extra conditions join the built ones with " and ", or start the clause with " where
			// " when no conditions were added.
			if(OtherWhere.Trim()!="")
			{
				if(sql_where.Length>0)
				{
					sql_where.Append(" and " + OtherWhere);
				}
				else
				{
					sql_where.Append(" where " + OtherWhere);
				}
			}
			// v_sort is appended after one space with nothing added, so it must be a complete
			// clause such as an order by, or empty.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sql_show.ToString()+sql_where.ToString()+" "+v_sort,v_connection);
			

			return dt;
		}

		//返回带分页的结果集，并且从v_pageindex到v_pagesize的结果集中	返回的结果集按照v_sort标准排序。
		public override DataTable Query( int v_pagesize, int v_pageindex, string v_sort,OrderDirection  v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}

		}


		//返回带分页的结果集，并且从v_pageindex到v_pagesize的结果集中	返回的结果集按照v_sort标准排序。
		public override DataTable Query( int v_pagesize, int v_pageindex, string v_sort,OrderDirection  v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Needed because the count is passed by ref to Run below, and a ref argument must be
			// definitely assigned.
			o_allrecord_cnt=0;
			// Adds the direction to the sort text unless it is none: "TaskNo" with desc becomes
			// "TaskNo desc", with any other value "TaskNo asc".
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

			StringBuilder sql_show=new StringBuilder();
			StringBuilder sql_where=new StringBuilder();
			string[] arrkey_show=ParaDescription.ShowKeys;
			string[] arrkey_where=ParaDescription.WhereKeys;

			// Unlike the non-paged form, the column list gets no "select" or "from" and the
			// conditions get no "where"; Run receives the pieces separately.
			if(arrkey_show.Length>0)
			{
				for(int i=0;i<arrkey_show.Length;i++)
				{
					CQueryShowPara show_pra=ParaDescription.GetShowPara(arrkey_show[i]);
					sql_show.Append(show_pra.ColumName.Name+ " as "+show_pra.ShowColumName+",");
				}
				sql_show.Remove(sql_show.Length-1,1);
			}
			else
			{
				// No show parameters means every column.
				sql_show.Append("*");
			}


			if(arrkey_where.Length>0)
			{
				for(int i=0;i<arrkey_where.Length;i++)
				{
					CQueryWherePara where_pra=ParaDescription.GetWherePara(arrkey_where[i]);
					sql_where.Append(where_pra.ColumName.Name + " " + ConvertClass.ConvertOperationMark(where_pra.Operation)+ " "+where_pra.ColumValue+" and ");
				}
				// Removes "and " (four characters) after the last condition, leaving one trailing
				// space.
				sql_where.Remove(sql_where.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if(sql_where.Length>0)
				{
					sql_where.Append(" and " + OtherWhere);
				}
				else
				{
					// With no column conditions, OtherWhere becomes the whole condition text,
					// again without "where".
					sql_where.Append(OtherWhere);
				}
			}

			// Passes view name, conditions, column list, sort, page size and page index
			// separately; Run writes the total row count into o_allrecord_cnt through the ref
			// argument.
			DataTable  dt=CSqlServerDataQueryAcess.Instance().Run("vs_Task",sql_where.ToString(),sql_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
			return dt;
		}

	}
}
