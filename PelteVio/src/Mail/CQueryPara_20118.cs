/*
 * Builds and runs SELECT queries against the vs_Sample view from show and where parameters. Each
 * static column property returns a new CTableColumn that carries the column name, a dictionary
 * name or an empty string, a SQL type and a number. The private constructor registers every column
 * under its name in three collections: an ordered name list, a display caption and the descriptor.
 * The Add overloads push show or where parameters into _propertycollection, and each Query
 * overload reads the keys from ParaDescription and turns them into SQL text. The connection-less
 * Query overloads open a connection from CEnvironment's current connection string, then delegate
 * to the overloads that take a connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.Mail
{
	/// <summary>
	/// 打样单查询条件表
	/// </summary>
	public class CQueryPara_20118 : CQueryParaBase
	{
		/// <summary>
		/// Records a filter condition as a where parameter that pairs the column with a value and
		/// an operator; Query later turns it into "Name op value".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Accepts the operator as a plain int and casts it to OperationMark without a range check,
		/// so any int value gets through the cast.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records a column to select under an alias; Query writes the alias right after "as", so
		/// the alias text must be a valid SQL identifier.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a column to select without giving an alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Every getter builds a new CTableColumn on each read, so two reads of the same property
		/// give different instances. The trailing number runs from 1 to 46 in declaration order,
		/// matching the order in which the constructor registers the columns.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		/// <summary>
		/// This is one of only four columns whose second argument is not empty (OrganizeID,
		/// CompanyID, ApproveStatus, ExecStatus); each of them names a Dict-prefixed value.
		/// </summary>
		public static CTableColumn OrganizeID
		{
			get
			{
				return new CTableColumn("OrganizeID","DictOrganize","Int",2);
			}
		}
		public static CTableColumn ParentID
		{
			get
			{
				return new CTableColumn("ParentID","","Int",3);
			}
		}
		public static CTableColumn SampleNo
		{
			get
			{
				return new CTableColumn("SampleNo","","VarChar",4);
			}
		}
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",5);
			}
		}
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",6);
			}
		}
		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID","DictCompany","Int",7);
			}
		}
		public static CTableColumn SampleDate
		{
			get
			{
				return new CTableColumn("SampleDate","","DateTime",8);
			}
		}
		public static CTableColumn FinishDate
		{
			get
			{
				return new CTableColumn("FinishDate","","DateTime",9);
			}
		}
		public static CTableColumn Linker
		{
			get
			{
				return new CTableColumn("Linker","","VarChar",10);
			}
		}
		public static CTableColumn ExecOpCode
		{
			get
			{
				return new CTableColumn("ExecOpCode","","VarChar",11);
			}
		}
		public static CTableColumn ExecOpName
		{
			get
			{
				return new CTableColumn("ExecOpName","","VarChar",12);
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",13);
			}
		}
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",14);
			}
		}
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",15);
			}
		}
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",16);
			}
		}
		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode","","VarChar",17);
			}
		}
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode","","VarChar",18);
			}
		}
		public static CTableColumn SampleCustID
		{
			get
			{
				return new CTableColumn("SampleCustID","","Int",19);
			}
		}
		public static CTableColumn SampleCustName
		{
			get
			{
				return new CTableColumn("SampleCustName","","VarChar",20);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",21);
			}
		}
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",22);
			}
		}
		public static CTableColumn FactoryNo
		{
			get
			{
				return new CTableColumn("FactoryNo","","VarChar",23);
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar",24);
			}
		}
		/// <summary>
		/// This is the only column declared with the Image type.
		/// </summary>
		public static CTableColumn SmallPhoto
		{
			get
			{
				return new CTableColumn("SmallPhoto","","Image",25);
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",26);
			}
		}
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime","","DateTime",27);
			}
		}
		public static CTableColumn SampleRequest
		{
			get
			{
				return new CTableColumn("SampleRequest","","VarChar",28);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",29);
			}
		}
		public static CTableColumn CustBoxID
		{
			get
			{
				return new CTableColumn("CustBoxID","","Int",30);
			}
		}
		public static CTableColumn DefaultScheme
		{
			get
			{
				return new CTableColumn("DefaultScheme","","VarChar",31);
			}
		}
		public static CTableColumn ImportType
		{
			get
			{
				return new CTableColumn("ImportType","","Int",32);
			}
		}
		public static CTableColumn ImportID
		{
			get
			{
				return new CTableColumn("ImportID","","Int",33);
			}
		}
		public static CTableColumn EditNum
		{
			get
			{
				return new CTableColumn("EditNum","","Int",34);
			}
		}
		public static CTableColumn ApproveLevel
		{
			get
			{
				return new CTableColumn("ApproveLevel","","Int",35);
			}
		}
		public static CTableColumn ApproveFlowID
		{
			get
			{
				return new CTableColumn("ApproveFlowID","","Int",36);
			}
		}
		public static CTableColumn ApproveStatus
		{
			get
			{
				// This column and ExecStatus are the two Char columns that also carry a dictionary
				// name.
				return new CTableColumn("ApproveStatus","DictApproveStatus","Char",37);
			}
		}
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus","DictExecStatus","Char",38);
			}
		}
		public static CTableColumn ApproveOpCode
		{
			get
			{
				return new CTableColumn("ApproveOpCode","","VarChar",39);
			}
		}
		public static CTableColumn IsAutoNo
		{
			get
			{
				return new CTableColumn("IsAutoNo","","Char",40);
			}
		}
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor","","Int",41);
			}
		}
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",42);
			}
		}
		public static CTableColumn FileStatus
		{
			get
			{
				return new CTableColumn("FileStatus","","Char",43);
			}
		}
		public static CTableColumn TransOpCode
		{
			get
			{
				return new CTableColumn("TransOpCode","","VarChar",44);
			}
		}
		public static CTableColumn SourceBillID
		{
			get
			{
				return new CTableColumn("SourceBillID","","Int",45);
			}
		}
		public static CTableColumn ParentBillID
		{
			get
			{
				return new CTableColumn("ParentBillID","","Int",46);
			}
		}
		/// <summary>
		/// Private, so Instance is the only way to create one, and each object starts with empty
		/// collections. Hashtable.Add throws on a duplicate key, so each column name may be
		/// registered only once. _arraylist keeps the registration order that the Hashtables do
		/// not.
		/// </summary>
		private CQueryPara_20118()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The Query methods below write "vs_Sample" literally rather than reading _viewname,
			// so a change of view name has to be made in both places.
			_viewname="vs_Sample";
			_arraylist.Add("ID");
			// Captions may repeat: ExecOpCode and ExecOpName, for example, share one caption. Only
			// the keys have to be unique.
			this._column_list.Add("ID","自动ID");
			this._list.Add("ID",CQueryPara_20118.ID);
			_arraylist.Add("OrganizeID");
			this._column_list.Add("OrganizeID","部门");
			this._list.Add("OrganizeID",CQueryPara_20118.OrganizeID);
			_arraylist.Add("ParentID");
			this._column_list.Add("ParentID","父节点");
			this._list.Add("ParentID",CQueryPara_20118.ParentID);
			_arraylist.Add("SampleNo");
			this._column_list.Add("SampleNo","打样单号");
			this._list.Add("SampleNo",CQueryPara_20118.SampleNo);
			_arraylist.Add("CustID");
			this._column_list.Add("CustID","客户ID");
			this._list.Add("CustID",CQueryPara_20118.CustID);
			_arraylist.Add("CustName");
			this._column_list.Add("CustName","客户名称");
			this._list.Add("CustName",CQueryPara_20118.CustName);
			_arraylist.Add("CompanyID");
			this._column_list.Add("CompanyID","执行单位");
			this._list.Add("CompanyID",CQueryPara_20118.CompanyID);
			_arraylist.Add("SampleDate");
			this._column_list.Add("SampleDate","打样日期");
			this._list.Add("SampleDate",CQueryPara_20118.SampleDate);
			_arraylist.Add("FinishDate");
			this._column_list.Add("FinishDate","要求完成日期");
			this._list.Add("FinishDate",CQueryPara_20118.FinishDate);
			_arraylist.Add("Linker");
			this._column_list.Add("Linker","工厂联系人");
			this._list.Add("Linker",CQueryPara_20118.Linker);
			_arraylist.Add("ExecOpCode");
			this._column_list.Add("ExecOpCode","执行人");
			this._list.Add("ExecOpCode",CQueryPara_20118.ExecOpCode);
			_arraylist.Add("ExecOpName");
			this._column_list.Add("ExecOpName","执行人");
			this._list.Add("ExecOpName",CQueryPara_20118.ExecOpName);
			_arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员");
			this._list.Add("OpCode",CQueryPara_20118.OpCode);
			_arraylist.Add("OpName");
			this._column_list.Add("OpName","操作员");
			this._list.Add("OpName",CQueryPara_20118.OpName);
			_arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode","业务员");
			this._list.Add("CustOpCode",CQueryPara_20118.CustOpCode);
			_arraylist.Add("CustOpName");
			this._column_list.Add("CustOpName","业务员");
			this._list.Add("CustOpName",CQueryPara_20118.CustOpName);
			_arraylist.Add("CurrOpCode");
			this._column_list.Add("CurrOpCode","当前业务员");
			this._list.Add("CurrOpCode",CQueryPara_20118.CurrOpCode);
			_arraylist.Add("NowCustOpCode");
			this._column_list.Add("NowCustOpCode","当前业务员");
			this._list.Add("NowCustOpCode",CQueryPara_20118.NowCustOpCode);
			_arraylist.Add("SampleCustID");
			this._column_list.Add("SampleCustID","打样工厂ID");
			this._list.Add("SampleCustID",CQueryPara_20118.SampleCustID);
			_arraylist.Add("SampleCustName");
			this._column_list.Add("SampleCustName","打样工厂");
			this._list.Add("SampleCustName",CQueryPara_20118.SampleCustName);
			_arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode","客户货号");
			this._list.Add("CustGoodsCode",CQueryPara_20118.CustGoodsCode);
			_arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","创建时间");
			this._list.Add("CreateTime",CQueryPara_20118.CreateTime);
			_arraylist.Add("FactoryNo");
			this._column_list.Add("FactoryNo","工厂货号");
			this._list.Add("FactoryNo",CQueryPara_20118.FactoryNo);
			_arraylist.Add("BarCode");
			this._column_list.Add("BarCode","产品条码");
			this._list.Add("BarCode",CQueryPara_20118.BarCode);
			_arraylist.Add("SmallPhoto");
			this._column_list.Add("SmallPhoto","缩略图片");
			this._list.Add("SmallPhoto",CQueryPara_20118.SmallPhoto);
			_arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","销售合同号");
			this._list.Add("ContractNo",CQueryPara_20118.ContractNo);
			_arraylist.Add("EditTime");
			this._column_list.Add("EditTime","编辑时间");
			this._list.Add("EditTime",CQueryPara_20118.EditTime);
			_arraylist.Add("SampleRequest");
			this._column_list.Add("SampleRequest","打样要求");
			this._list.Add("SampleRequest",CQueryPara_20118.SampleRequest);
			_arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",CQueryPara_20118.Status);
			_arraylist.Add("CustBoxID");
			this._column_list.Add("CustBoxID","客户箱ID");
			this._list.Add("CustBoxID",CQueryPara_20118.CustBoxID);
			_arraylist.Add("DefaultScheme");
			this._column_list.Add("DefaultScheme","默认方案");
			this._list.Add("DefaultScheme",CQueryPara_20118.DefaultScheme);
			_arraylist.Add("ImportType");
			this._column_list.Add("ImportType","导入类型");
			this._list.Add("ImportType",CQueryPara_20118.ImportType);
			_arraylist.Add("ImportID");
			this._column_list.Add("ImportID","导入ID");
			this._list.Add("ImportID",CQueryPara_20118.ImportID);
			_arraylist.Add("EditNum");
			this._column_list.Add("EditNum","重打次数");
			this._list.Add("EditNum",CQueryPara_20118.EditNum);
			_arraylist.Add("ApproveLevel");
			this._column_list.Add("ApproveLevel","审批级别");
			this._list.Add("ApproveLevel",CQueryPara_20118.ApproveLevel);
			_arraylist.Add("ApproveFlowID");
			this._column_list.Add("ApproveFlowID","审批流程ID");
			this._list.Add("ApproveFlowID",CQueryPara_20118.ApproveFlowID);
			_arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus",CQueryPara_20118.ApproveStatus);
			_arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus","执行状态");
			this._list.Add("ExecStatus",CQueryPara_20118.ExecStatus);
			_arraylist.Add("ApproveOpCode");
			this._column_list.Add("ApproveOpCode","审批人");
			this._list.Add("ApproveOpCode",CQueryPara_20118.ApproveOpCode);
			_arraylist.Add("IsAutoNo");
			this._column_list.Add("IsAutoNo","是否自动编号");
			this._list.Add("IsAutoNo",CQueryPara_20118.IsAutoNo);
			_arraylist.Add("LineColor");
			this._column_list.Add("LineColor","记录颜色");
			this._list.Add("LineColor",CQueryPara_20118.LineColor);
			_arraylist.Add("ProductID");
			this._column_list.Add("ProductID","产品ID");
			this._list.Add("ProductID",CQueryPara_20118.ProductID);
			_arraylist.Add("FileStatus");
			this._column_list.Add("FileStatus","存在附件");
			this._list.Add("FileStatus",CQueryPara_20118.FileStatus);
			_arraylist.Add("TransOpCode");
			this._column_list.Add("TransOpCode","转移业务员");
			this._list.Add("TransOpCode",CQueryPara_20118.TransOpCode);
			_arraylist.Add("SourceBillID");
			this._column_list.Add("SourceBillID","最原始单据ID");
			this._list.Add("SourceBillID",CQueryPara_20118.SourceBillID);
			_arraylist.Add("ParentBillID");
			this._column_list.Add("ParentBillID","上一级单据ID");
			this._list.Add("ParentBillID",CQueryPara_20118.ParentBillID);
		}
		/// <summary>
		/// Hides the base Instance with "new" and returns a fresh object on every call; nothing is
		/// cached or shared between callers.
		/// </summary>
		public static new CQueryPara_20118 Instance()
		{
			return new CQueryPara_20118();
		}
		/// <summary>
		/// The using block disposes the connection once the delegated Query returns. The DataTable
		/// it returns stays usable after that, and so does the null it returns on failure.
		/// </summary>
		public override DataTable Query(string v_sort)//得到满足条件的数据集
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}
		/// <summary>
		/// Builds the SQL as one string in the form "select cols from vs_Sample with (nolock) where
		/// ... " followed by v_sort. v_sort is appended after a single space, so the caller
		/// supplies the whole trailing clause, for example "order by SampleDate".
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)//得到满足条件的数据集
		{
			StringBuilder query_str = new StringBuilder();//查询的属性

			StringBuilder where_str = new StringBuilder();//条件

			string[] v_show_keys = ParaDescription.ShowKeys;//显示的字段
			string[] v_where_keys = ParaDescription.WhereKeys;//条件
			// Each show key becomes "Name as Alias,". With keys ID and SampleNo aliased A and B,
			// the loop yields "select ID as A,SampleNo as B," and the Remove at 533 drops the last
			// comma.
			if(v_show_keys.Length > 0)
			{
				query_str.Append("select ");
				for(int i=0;i<v_show_keys.Length;i++)
				{
					CQueryShowPara querypara = ParaDescription.GetShowPara(v_show_keys[i]);
					query_str.Append(querypara.ColumName.Name+" as "+querypara.ShowColumName+",");
				}
				query_str.Remove(query_str.Length-1,1);
				query_str.Append(" from vs_Sample with (nolock) ");
			}
			else
			{
				// With no show parameters every column of the view is returned.
				query_str.Append("select * from vs_Sample with (nolock) ");
			}
			// Each condition is written as "Name op value and ". ColumValue goes in exactly as
			// stored, not as a SqlParameter, so any quoting a value needs must already be part of
			// it.
			if(v_where_keys.Length > 0)
			{
				where_str.Append(" where ");
				for(int i=0;i<v_where_keys.Length;i++)
				{
					CQueryWherePara querypara = ParaDescription.GetWherePara(v_where_keys[i]);
					where_str.Append(querypara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(querypara.Operation)+" "+querypara.ColumValue+" and ");
				}
				// Removes the final "and " and keeps its leading space. For example, "ID = 1 and
				// Status = 'A' and " becomes "ID = 1 and Status = 'A' ".
				where_str.Remove(where_str.Length-4,4);
			}
			if(this._other_where.Trim() != "")
			{
				if(where_str.Length > 0)
				{
					where_str.Append(" and "+this._other_where); 
				}
				else
				{
					where_str.Append(this._other_where);
				}
			}
			// Only the Run call is inside the try. A failure while building the strings, such as a
			// key lookup returning null, propagates to the caller instead of returning null.
			try
			{
				DataTable ds = CSqlServerDataQueryAcess.Instance().Run(query_str.ToString() + where_str.ToString()+" "+v_sort,v_connection);
				return ds;
			}
			catch(System.Exception ex)
			{
				// Any exception from Run is logged and swallowed, so callers must check for a null
				// DataTable.
				CEnvironment.Instance().Log(ex);
				return null;
			}
		}
		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">当前页</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)//得到满足条件的数据集
		{
			// The delegated overload reassigns the count anyway; the value 0 here only satisfies
			// the out rule.
			o_allrecord_cnt = 0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}

		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">当前页</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <param name="v_connection">SqlConnection</param>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)//得到满足条件的数据集
		{
			// o_allrecord_cnt starts at 0 and is later passed to Run by ref. The doc comment calls
			// this value the total record count.
			o_allrecord_cnt = 0;
			// In this overload v_sort is a sort expression with no "order by". A direction word is
			// appended to it: "SampleDate" with desc becomes "SampleDate desc", and with none it
			// is left as it is.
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
			StringBuilder query_str = new StringBuilder();//查询的属性
			StringBuilder where_str = new StringBuilder();//条件
			string[] v_show_keys = ParaDescription.ShowKeys;//显示的字段
			string[] v_where_keys = ParaDescription.WhereKeys;//条件
			// Unlike the non-paged overload, only the column list is built here, with no "select"
			// or "from". Run receives the view name and this list separately.
			if(v_show_keys.Length > 0)
			{
				for(int i=0;i<v_show_keys.Length;i++)
				{
					CQueryShowPara querypara = ParaDescription.GetShowPara(v_show_keys[i]);
					query_str.Append(querypara.ColumName.Name+" as "+querypara.ShowColumName+",");
				}
				query_str.Remove(query_str.Length-1,1);
			}
			else
			{
				// A bare "*" stands for all columns when nothing was chosen for display.
				query_str.Append("*");
			}
			// The conditions are built without a leading " where ", because Run gets them as a
			// separate argument. The trimming works as in the non-paged overload.
			if(v_where_keys.Length > 0)
			{
				for(int i=0;i<v_where_keys.Length;i++)
				{
					CQueryWherePara querypara = ParaDescription.GetWherePara(v_where_keys[i]);
					where_str.Append(querypara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(querypara.Operation)+" "+querypara.ColumValue+" and ");
				}
				where_str.Remove(where_str.Length-4,4);
			}
			// _other_where is trimmed here, so it must not be null. When it is not blank it is
			// joined to the parameter conditions with "and", or used alone when there are none.
			if(this._other_where.Trim() != "")
			{
				if(where_str.Length > 0)
				{
					where_str.Append(" and "+this._other_where); 
				}
				else
				{
					where_str.Append(this._other_where);
				}
			}
			try
			{
				// Passes the view name, conditions, column list, sort, page size, page index and
				// connection separately to Run, which fills o_allrecord_cnt through the ref
				// argument.
				DataTable ds = CSqlServerDataQueryAcess.Instance().Run("vs_Sample",where_str.ToString(),query_str.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
				return ds;
			}
			catch(System.Exception ex)
			{
				// As in the non-paged overload, the error is logged and null is returned.
				// o_allrecord_cnt then holds whatever value it had when the exception was raised.
				CEnvironment.Instance().Log(ex);
				return null;
			}
		}
	}
}
