/*
 * Builds and runs read queries against the vs_ImpContractIn view. Static properties and a lookup
 * table built in the constructor describe the view's 43 columns by name, type and ordinal. Callers
 * get an object from Instance, register display columns and filter conditions through the Add
 * overloads, then call a Query overload. When the SQL text is assembled, the inherited
 * ParaDescription supplies the show and where entries, and the inherited OtherWhere supplies extra
 * condition text. The unpaged Query overloads compose a full select statement, while the paged
 * ones build only a column list and a where body and pass them, with the view name, to a paging
 * routine.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat; 
using DataComponent.SqlServer;
namespace PelteVio.Pay
{

	/// <summary>
	/// Every instance fills its own column tables in the constructor, which is private, so Instance
	/// is the only way to create one.
	/// </summary>
	public class CQueryPara_180196: EvlaRa.DataLib.CQueryParaBase
	{

		#region 列定义

		/// <summary>
		/// Each column property builds a new CTableColumn on every read. The arguments are the
		/// column name, either a Dict-prefixed name or an empty string, the SQL type name, and the
		/// 1-based ordinal. The same four values are repeated for that name in the constructor's
		/// _list, so a change to a column has to be made in both places to keep them alike.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID 
		{
			get
			{ 
				return new CTableColumn("ID", "", "Int", 1);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ParentID 
		{
			get
			{ 
				return new CTableColumn("ParentID", "", "Int", 2);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ImpContractInNo 
		{
			get
			{ 
				return new CTableColumn("ImpContractInNo", "", "VarChar", 3);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsBatchNo 
		{
			get
			{ 
				return new CTableColumn("GoodsBatchNo", "", "VarChar", 4);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ImpContractNo 
		{
			get
			{ 
				return new CTableColumn("ImpContractNo", "", "VarChar", 5);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CustID 
		{
			get
			{ 
				return new CTableColumn("CustID", "", "Int", 6);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CustName 
		{
			get
			{ 
				return new CTableColumn("CustName", "", "VarChar", 7);
			}
		}

		public static EvlaRa.DataLib.CTableColumn Linker 
		{
			get
			{ 
				return new CTableColumn("Linker", "", "VarChar", 8);
			}
		}

		public static EvlaRa.DataLib.CTableColumn LinkEMail 
		{
			get
			{ 
				return new CTableColumn("LinkEMail", "", "VarChar", 9);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CompanyID 
		{
			get
			{ 
				// CompanyID is one of six columns with a non-empty second argument; MoneyKindID,
				// PayMode, TrafficMode, ExecStatus and ApproveStatus are the others.
				return new CTableColumn("CompanyID", "DictCompany", "Int", 10);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SignHeading 
		{
			get
			{ 
				return new CTableColumn("SignHeading", "", "VarChar", 11);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SignDate 
		{
			get
			{ 
				return new CTableColumn("SignDate", "", "DateTime", 12);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SignAddr 
		{
			get
			{ 
				return new CTableColumn("SignAddr", "", "VarChar", 13);
			}
		}

		public static EvlaRa.DataLib.CTableColumn MoneyKindID 
		{
			get
			{ 
				return new CTableColumn("MoneyKindID", "DictCurrency", "Int", 14);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ExchangeRate 
		{
			get
			{ 
				return new CTableColumn("ExchangeRate", "", "Decimal", 15);
			}
		}

		public static EvlaRa.DataLib.CTableColumn TotalMoney 
		{
			get
			{ 
				return new CTableColumn("TotalMoney", "", "Decimal", 16);
			}
		}

		public static EvlaRa.DataLib.CTableColumn PayMode 
		{
			get
			{ 
				return new CTableColumn("PayMode", "DictPayMode", "VarChar", 17);
			}
		}

		public static EvlaRa.DataLib.CTableColumn AdvanceRate 
		{
			get
			{ 
				return new CTableColumn("AdvanceRate", "", "Decimal", 18);
			}
		}

		public static EvlaRa.DataLib.CTableColumn AdvanceMoney 
		{
			get
			{ 
				return new CTableColumn("AdvanceMoney", "", "Decimal", 19);
			}
		}

		public static EvlaRa.DataLib.CTableColumn NeedInvoice 
		{
			get
			{ 
				return new CTableColumn("NeedInvoice", "", "Char", 20);
			}
		}

		public static EvlaRa.DataLib.CTableColumn DeliverDate 
		{
			get
			{ 
				return new CTableColumn("DeliverDate", "", "DateTime", 21);
			}
		}

		public static EvlaRa.DataLib.CTableColumn TrafficMode 
		{
			get
			{ 
				return new CTableColumn("TrafficMode", "DictTransMode", "VarChar", 22);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OverFlowLoad 
		{
			get
			{ 
				return new CTableColumn("OverFlowLoad", "", "Decimal", 23);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OpCode 
		{
			get
			{ 
				return new CTableColumn("OpCode", "", "VarChar", 24);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OpName 
		{
			get
			{ 
				return new CTableColumn("OpName", "", "VarChar", 25);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CustOpCode 
		{
			get
			{ 
				return new CTableColumn("CustOpCode", "", "VarChar", 26);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CustOpName 
		{
			get
			{ 
				return new CTableColumn("CustOpName", "", "VarChar", 27);
			}
		}

		public static EvlaRa.DataLib.CTableColumn NowCustOpCode 
		{
			get
			{ 
				return new CTableColumn("NowCustOpCode", "", "VarChar", 28);
			}
		}

		public static EvlaRa.DataLib.CTableColumn Status 
		{
			get
			{ 
				return new CTableColumn("Status", "", "Char", 29);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BoxID 
		{
			get
			{ 
				return new CTableColumn("BoxID", "", "Int", 30);
			}
		}

		public static EvlaRa.DataLib.CTableColumn DefaultScheme 
		{
			get
			{ 
				return new CTableColumn("DefaultScheme", "", "VarChar", 31);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ExecStatus 
		{
			get
			{ 
				return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 32);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ExecTime 
		{
			get
			{ 
				return new CTableColumn("ExecTime", "", "DateTime", 33);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ExecOpCode 
		{
			get
			{ 
				return new CTableColumn("ExecOpCode", "", "VarChar", 34);
			}
		}

		public static EvlaRa.DataLib.CTableColumn Memo 
		{
			get
			{ 
				return new CTableColumn("Memo", "", "VarChar", 35);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ApproveLevel 
		{
			get
			{ 
				return new CTableColumn("ApproveLevel", "", "Int", 36);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ApproveFlowID 
		{
			get
			{ 
				return new CTableColumn("ApproveFlowID", "", "Int", 37);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ApproveStatus 
		{
			get
			{ 
				return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 38);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ApproveOpCode 
		{
			get
			{ 
				return new CTableColumn("ApproveOpCode", "", "VarChar", 39);
			}
		}

		public static EvlaRa.DataLib.CTableColumn IsAutoNo 
		{
			get
			{ 
				return new CTableColumn("IsAutoNo", "", "Char", 40);
			}
		}

		public static EvlaRa.DataLib.CTableColumn LineColor 
		{
			get
			{ 
				return new CTableColumn("LineColor", "", "Int", 41);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CreateTime 
		{
			get
			{ 
				return new CTableColumn("CreateTime", "", "DateTime", 42);
			}
		}

		public static EvlaRa.DataLib.CTableColumn EditTime 
		{
			get
			{ 
				return new CTableColumn("EditTime", "", "DateTime", 43);
			}
		}

		#endregion

		#region 构造函数
		
		private CQueryPara_180196()
		{	
			// _propertycollection is where the Add overloads store the show and where parameter
			// objects.
			_propertycollection = CQueryParaCollection.Instance();
            _viewname = "vs_ImpContractIn";
			
			#region 定义列
			// Three parallel collections are filled for every column. _arraylist keeps the names
			// in ordinal order, _column_list maps each name to a caption string, and _list maps
			// each name to its CTableColumn. Hashtable.Add throws ArgumentException on a repeated
			// key, so adding the same column name twice makes construction fail.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

	
			// Adding ID first keeps _arraylist in step with the ordinals, which run from 1 here to
			// 43 at EditTime.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID主键");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));

	
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","父节点");
			_list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int",2));

	
			_arraylist.Add("ImpContractInNo");
			_column_list.Add("ImpContractInNo","内销合同号");
			_list.Add("ImpContractInNo",new EvlaRa.DataLib.CTableColumn("ImpContractInNo","","VarChar",3));

	
			_arraylist.Add("GoodsBatchNo");
			_column_list.Add("GoodsBatchNo","到货批次号");
			_list.Add("GoodsBatchNo",new EvlaRa.DataLib.CTableColumn("GoodsBatchNo","","VarChar",4));

	
			_arraylist.Add("ImpContractNo");
			_column_list.Add("ImpContractNo","进口合同号");
			_list.Add("ImpContractNo",new EvlaRa.DataLib.CTableColumn("ImpContractNo","","VarChar",5));

	
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",6));

	
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",7));

	
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new EvlaRa.DataLib.CTableColumn("Linker","","VarChar",8));

	
			_arraylist.Add("LinkEMail");
			_column_list.Add("LinkEMail","联系人EMail");
			_list.Add("LinkEMail",new EvlaRa.DataLib.CTableColumn("LinkEMail","","VarChar",9));

	
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约公司ID");
			_list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",10));

	
			_arraylist.Add("SignHeading");
			_column_list.Add("SignHeading","签约公司台头");
			_list.Add("SignHeading",new EvlaRa.DataLib.CTableColumn("SignHeading","","VarChar",11));

	
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new EvlaRa.DataLib.CTableColumn("SignDate","","DateTime",12));

	
			_arraylist.Add("SignAddr");
			_column_list.Add("SignAddr","签约地点");
			_list.Add("SignAddr",new EvlaRa.DataLib.CTableColumn("SignAddr","","VarChar",13));

	
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int",14));

	
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",15));

	
			_arraylist.Add("TotalMoney");
			_column_list.Add("TotalMoney","总金额");
			_list.Add("TotalMoney",new EvlaRa.DataLib.CTableColumn("TotalMoney","","Decimal",16));

	
			_arraylist.Add("PayMode");
			_column_list.Add("PayMode","付款方式");
			_list.Add("PayMode",new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","VarChar",17));

	
			_arraylist.Add("AdvanceRate");
			_column_list.Add("AdvanceRate","预收款比例");
			_list.Add("AdvanceRate",new EvlaRa.DataLib.CTableColumn("AdvanceRate","","Decimal",18));

	
			_arraylist.Add("AdvanceMoney");
			_column_list.Add("AdvanceMoney","预收款金额");
			_list.Add("AdvanceMoney",new EvlaRa.DataLib.CTableColumn("AdvanceMoney","","Decimal",19));

	
			_arraylist.Add("NeedInvoice");
			_column_list.Add("NeedInvoice","是否开票");
			_list.Add("NeedInvoice",new EvlaRa.DataLib.CTableColumn("NeedInvoice","","Char",20));

	
			_arraylist.Add("DeliverDate");
			_column_list.Add("DeliverDate","预计交货日期");
			_list.Add("DeliverDate",new EvlaRa.DataLib.CTableColumn("DeliverDate","","DateTime",21));

	
			_arraylist.Add("TrafficMode");
			_column_list.Add("TrafficMode","运输方式");
			_list.Add("TrafficMode",new EvlaRa.DataLib.CTableColumn("TrafficMode","DictTransMode","VarChar",22));

	
			_arraylist.Add("OverFlowLoad");
			_column_list.Add("OverFlowLoad","溢短装");
			_list.Add("OverFlowLoad",new EvlaRa.DataLib.CTableColumn("OverFlowLoad","","Decimal",23));

	
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",24));

	
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员名称");
			_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",25));

	
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",26));

	
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员名称");
			_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",27));

	
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",28));

	
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",29));

	
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","箱子ID");
			_list.Add("BoxID",new EvlaRa.DataLib.CTableColumn("BoxID","","Int",30));

	
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","默认属性");
			_list.Add("DefaultScheme",new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar",31));

	
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","DictExecStatus","Char",32));

	
			_arraylist.Add("ExecTime");
			_column_list.Add("ExecTime","执行时间");
			_list.Add("ExecTime",new EvlaRa.DataLib.CTableColumn("ExecTime","","DateTime",33));

	
			_arraylist.Add("ExecOpCode");
			_column_list.Add("ExecOpCode","执行操作人");
			_list.Add("ExecOpCode",new EvlaRa.DataLib.CTableColumn("ExecOpCode","","VarChar",34));

	
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",35));

	
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",36));

	
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",37));

	
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",38));

	
			_arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode","审批人");
			_list.Add("ApproveOpCode",new EvlaRa.DataLib.CTableColumn("ApproveOpCode","","VarChar",39));

	
			_arraylist.Add("IsAutoNo");
			_column_list.Add("IsAutoNo","是否自动编码");
			_list.Add("IsAutoNo",new EvlaRa.DataLib.CTableColumn("IsAutoNo","","Char",40));

	
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",41));

	
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",42));

	
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改时间");
			// EditTime has the last ordinal, 43; the ordinals so far are consecutive, with no
			// gaps.
			_list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",43));

			#endregion 定义列
		
		}

		#endregion
		
		/// <summary>
		/// Creates a new CQueryPara_180196 on every call; nothing is cached here.
		/// </summary>
		public static CQueryPara_180196 Instance()
		{
			CQueryPara_180196 o_para = new CQueryPara_180196();
			return o_para;
		}

		#region 方法

	
		/// <summary>
		/// Registers a filter condition by wrapping the column, the value text and the comparison
		/// operator in a CQueryWherePara and storing it in _propertycollection.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// Works like the OperationMark overload but takes the operator as an int. A C# enum cast
		/// does not check that the number is a defined OperationMark member, so an undefined value
		/// is passed on unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));		
		}
		/// <summary>
		/// Registers a display column together with an explicit alias; a show parameter's column
		/// name and alias become "Name as Alias" in the select list built by Query.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// Registers a display column without an explicit alias, using the one-argument
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));	
		}

		/// <summary>
		/// Creates a connection from the current environment's connection string; it is not opened
		/// here. The work is delegated to the overload that takes a connection.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			// The using block disposes the connection once the inner Query returns or throws.
			using (conn)
			{
				return Query(v_sort,conn);
			}
		}
		
		/// <summary>
		/// Assembles a complete statement from a select part, an optional where clause and the sort
		/// text, then runs it on the given connection.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_selectsql = new StringBuilder();
			StringBuilder v_wheresql = new StringBuilder();
			
			// The show and where keys are read once here; inside the loops, each key is looked up
			// again to get its parameter object.
			string[] v_shows = ParaDescription.ShowKeys;
			string[] v_wheres = ParaDescription.WhereKeys;
			
			// With no show keys the statement falls back to select *, so every view column comes
			// back under its own name.
			if (v_shows.Length > 0)
			{
				v_selectsql.Append("select ");
				
				for (int v_i = 0; v_i < v_shows.Length; v_i++)
				{
					CQueryShowPara v_para = ParaDescription.GetShowPara(v_shows[v_i]);
					
					// Each column adds "Name as Alias,". With CustID shown as Cust and TotalMoney
					// shown as Amt, the builder then holds "select CustID as Cust,TotalMoney as
					// Amt,".
					v_selectsql.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
				}
				
				// Drops the trailing comma left by the loop, giving "select CustID as
				// Cust,TotalMoney as Amt", before the from clause is appended.
				v_selectsql.Remove(v_selectsql.Length - 1,1);
				
				//注意：表名为vs_ImpContractIn ，如果参与修改，请修改表名
				v_selectsql.Append(" from vs_ImpContractIn with (nolock) ");
			}
			else
			{
				//注意：表名为vs_ImpContractIn ，如果参加修改，请修改表名
				v_selectsql.Append("select * from vs_ImpContractIn with (nolock) ");
			}
			
			// Where keys produce conditions joined by " and "; when there are none, v_wheresql
			// stays empty and only OtherWhere can add a where clause.
			if (v_wheres.Length > 0)
			{
				v_wheresql.Append(" where ");
				
				for (int v_i = 0; v_i < v_wheres.Length; v_i++)
				{
					CQueryWherePara v_para = ParaDescription.GetWherePara(v_wheres[v_i]);
					
					// Each condition is the column name, the operator text from
					// ConvertClass.ConvertOperationMark, and the value text exactly as given. Any
					// quotes that a string or date comparison needs must already be part of the
					// value.
					v_wheresql.Append(v_para.ColumName.Name + " " +
						ConvertClass.ConvertOperationMark(v_para.Operation) + " " +
						v_para.ColumValue + " and ");
				}
				
				// Removing the last four characters strips the trailing "and " but keeps the space
				// before it, so " where CustID = 5 and " becomes " where CustID = 5 ".
				v_wheresql.Remove(v_wheresql.Length - 4,4);
			}
			
			// OtherWhere holds extra condition text, and a whitespace-only value counts as empty.
			// It is joined with "and" when conditions already exist; otherwise it opens the where
			// clause itself.
			if (OtherWhere.Trim() != "")
			{
				if (v_wheresql.Length > 0)
				{
					v_wheresql.Append(" and " + OtherWhere);
				}
				else
				{
					v_wheresql.Append(" where " + OtherWhere);
				}
			}
			
			// v_sort is appended after a single space exactly as given, so it has to be a complete
			// clause such as "order by SignDate", or else empty.
			DataTable dt = CSqlServerDataQueryAcess.Instance().
				Run(v_selectsql.ToString() + v_wheresql.ToString() + " " + v_sort,v_connection);
			
			return dt;
		}
		/// <summary>
		/// Paged variant that creates its own connection, which the using block below disposes when
		/// the inner call returns or throws.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter has to be assigned before the method returns, so the count starts
			// at 0 here. The inner overload then sets it.
			o_allrecord_cnt = 0;

			//连接当前实例数据库
			SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			using (conn)
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}

		/// <summary>
		/// Builds the pieces that the paging routine takes separately: a column list without select
		/// or from, a where body without the where keyword, and sort text that already includes its
		/// direction.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Assigned here because the variable is passed by ref below, and a ref argument must
			// be definitely assigned.
			o_allrecord_cnt = 0;

			// The direction is added as a suffix. For example, v_sort "SignDate" with desc becomes
			// "SignDate desc", and with none it is left unchanged.
			if (v_orderdirection != OrderDirection.none)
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
			
			StringBuilder v_selectsql = new StringBuilder();
			StringBuilder v_wheresql = new StringBuilder();
			
			string[] v_shows = ParaDescription.ShowKeys;
			string[] v_wheres = ParaDescription.WhereKeys;
			
			// The loop produces the same "Name as Alias," pieces as the unpaged Query, and the
			// last comma is removed afterwards, but no select keyword or from clause is added.
			if (v_shows.Length > 0)
			{
				for (int v_i = 0; v_i < v_shows.Length; v_i++)
				{
					CQueryShowPara v_para = ParaDescription.GetShowPara(v_shows[v_i]);
					
					v_selectsql.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
				}

				v_selectsql.Remove(v_selectsql.Length - 1,1);
			}
			else
			{
				// Without show keys the column list is just "*", and the paging routine receives
				// that in place of a column list.
				v_selectsql.Append("*");
			}
			
			if (v_wheres.Length > 0)
			{
				for (int v_i = 0; v_i < v_wheres.Length; v_i++)
				{
					CQueryWherePara v_para = ParaDescription.GetWherePara(v_wheres[v_i]);
					
					// Conditions are built the same way as in the unpaged Query, but with no
					// leading " where ".
					v_wheresql.Append(v_para.ColumName.Name + " " +
						ConvertClass.ConvertOperationMark(v_para.Operation) + " " +
						v_para.ColumValue + " and ");
				}
				
				// The same four-character trim applies, so "CustID = 5 and " becomes "CustID = 5
				// ".
				v_wheresql.Remove(v_wheresql.Length - 4,4);
			}
			
			if (OtherWhere.Trim() != "")
			{
				if (v_wheresql.Length > 0)
				{
					v_wheresql.Append(" and " + OtherWhere);
				}
				else
				{
					// With no other conditions, OtherWhere becomes the whole where text, again
					// without the where keyword, in the same bare form as the conditions built
					// above.
					v_wheresql.Append(OtherWhere);
				}
			}
			
			//分页的SP调用
			//注意：第一个参数，表名为vs_ImpContractIn ，如果参与修改，请修改表名
			DataTable dt = CSqlServerDataQueryAcess.Instance().
				Run("vs_ImpContractIn",v_wheresql.ToString(),v_selectsql.ToString(),v_sort,
					v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			// Returns the table produced by the paging call; o_allrecord_cnt carries whatever
			// value that call wrote back through ref.
			return dt;
		}



		#endregion
	}

}
