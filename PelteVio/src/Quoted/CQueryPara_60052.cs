/*
 * Describes the columns of the vo_SampleNotify_Quoted view and builds SQL Server queries against
 * it from the select columns and where conditions a caller adds. Objects come only from Instance.
 * The Add overloads record where conditions and select columns in _propertycollection, and Query
 * turns them into either one complete statement or, for paging, separate column, condition and
 * sort pieces for CSqlServerDataQueryAcess. The connection-less Query overloads open a connection
 * from CEnvironment's current connection string, pass it to the overload that takes a connection,
 * and dispose it when that returns.
 */
using System;
using System.Collections;
using System.Data ;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Quoted
{  
	/// <summary>
	/// CQueryPara_60052 的摘要说明。
	/// 通知单报价视图
	/// </summary>
	public class CQueryPara_60052:CQueryParaBase
	{
		/// <summary>
		/// Every column property creates a fresh CTableColumn on each read, so callers compare or
		/// reuse these objects by their contents, not by reference. The arguments mirror the _list
		/// entry for the same name in the constructor, and the two lists have to be kept identical.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn NotifyNo
		{
			get{return new CTableColumn("NotifyNo","","VarChar",2);}
		}
		public static CTableColumn CustID
		{
			get{return new CTableColumn("CustID","","Int",3);}
		}
		public static CTableColumn CustName
		{
			get{return new CTableColumn("CustName","","VarChar",4);}
		}
		public static CTableColumn CompanyID
		{
			// CompanyID, SimpleType and ApproveStatus are the only columns declared here with a
			// non-empty second argument; the rest pass an empty string.
			get{return new CTableColumn("CompanyID","DictCompany","Int",5);}
		}
		public static CTableColumn NotifyDate
		{
			get{return new CTableColumn("NotifyDate","","DateTime",6);}
		}
		public static CTableColumn SendDate
		{
			get{return new CTableColumn("SendDate","","DateTime",7);}
		}
		public static CTableColumn ActSendDate
		{
			get{return new CTableColumn("ActSendDate","","DateTime",8);}
		}
		public static CTableColumn SimpleType
		{
			get{return new CTableColumn("SimpleType","DictSampleClass","Int",9);}
		}
		public static CTableColumn CustOpCode
		{
			get{return new CTableColumn("CustOpCode","","VarChar",10);}
		}
		public static CTableColumn CustOpName
		{
			get{return new CTableColumn("CustOpName","","VarChar",11);}
		}
		public static CTableColumn SampleCustID
		{
			get{return new CTableColumn("SampleCustID","","Int",12);}
		}
		public static CTableColumn SampleCustName
		{
			get{return new CTableColumn("SampleCustName","","VarChar",13);}
		}
		public static CTableColumn CreateTime
		{
			get{return new CTableColumn("CreateTime","","DateTime",14);}
		}
		public static CTableColumn EditTime
		{
			get{return new CTableColumn("EditTime","","DateTime",15);}
		}
		public static CTableColumn OpCode
		{
			get{return new CTableColumn("OpCode","","VarChar",16);}
		}
		public static CTableColumn OpName
		{
			get{return new CTableColumn("OpName","","VarChar",17);}
		}
		public static CTableColumn NowCustOpCode
		{
			get{return new CTableColumn("NowCustOpCode","","VarChar",18);}
		}
		public static CTableColumn Memo
		{
			get{return new CTableColumn("Memo","","VarChar",19);}
		}
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",20);}
		}
		public static CTableColumn ParentID
		{
			get{return new CTableColumn("ParentID","","Int",21);}
		}
		public static CTableColumn BoxId
		{
			get{return new CTableColumn("BoxId","","Int",22);}
		}
		public static CTableColumn DefaultScheme
		{
			get{return new CTableColumn("DefaultScheme","","VarChar",23);}
		}
		public static CTableColumn ApproveStatus
		{
			get{return new CTableColumn("ApproveStatus","DictApproveStatus","Char",24);}
		}
		public static CTableColumn ExecStatus
		{
			get{return new CTableColumn("ExecStatus","","Char",25);}
		}
		public static CTableColumn ApproveLevel
		{
			get{return new CTableColumn("ApproveLevel","","Int",26);}
		}
		public static CTableColumn ApproveOpCode
		{
			get{return new CTableColumn("ApproveOpCode","","VarChar",27);}
		}
		public static CTableColumn ApproveFlowID
		{
			get{return new CTableColumn("ApproveFlowID","","Int",28);}
		}
		public static CTableColumn LineColor
		{
			get{return new CTableColumn("LineColor","","Int",29);}
		}
		public static CTableColumn FaxNum
		{
			get{return new CTableColumn("FaxNum","","Int",30);}
		}
		public static CTableColumn ReportNum
		{
			get{return new CTableColumn("ReportNum","","Int",31);}
		}
		public static CTableColumn ImportType
		{
			get{return new CTableColumn("ImportType","","Int",32);}
		}

		/// <summary>
		/// 构造类
		/// </summary>
		private CQueryPara_60052()
		{
			// _arraylist, _column_list and _list are filled together for each column: the name in
			// declaration order, the name to its caption, and the name to its CTableColumn.
			// Captions may repeat, as for CustOpCode and CustOpName or OpCode and OpName, but a
			// repeated name makes Hashtable.Add throw ArgumentException.
			this._propertycollection = CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			// Both Query paths spell this view name as literals rather than reading _viewname, so
			// a rename has to touch the non-paged select strings and the paged Run call too.
			this._viewname = "vo_SampleNotify_Quoted";

			this._arraylist.Add("ID");
			this._column_list.Add("ID","自动ID");
			this._list.Add("ID",new CTableColumn("ID","","Int",1));

			this._arraylist.Add("NotifyNo");
			this._column_list.Add("NotifyNo","通知单号");
			this._list.Add("NotifyNo",new CTableColumn("NotifyNo","","VarChar",2));

			this._arraylist.Add("CustID");
			this._column_list.Add("CustID","客户ID");
			this._list.Add("CustID",new CTableColumn("CustID","","Int",3));

			this._arraylist.Add("CustName");
			this._column_list.Add("CustName","客户");
			this._list.Add("CustName",new CTableColumn("CustName","","VarChar",4));

			this._arraylist.Add("CompanyID");
			this._column_list.Add("CompanyID","执行单位");
			this._list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",5));

			this._arraylist.Add("NotifyDate");
			this._column_list.Add("NotifyDate","通知日期");
			this._list.Add("NotifyDate",new CTableColumn("NotifyDate","","DateTime",6));

			this._arraylist.Add("SendDate");
			this._column_list.Add("SendDate","要求送样日期");
			this._list.Add("SendDate",new CTableColumn("SendDate","","DateTime",7));

			this._arraylist.Add("ActSendDate");
			this._column_list.Add("ActSendDate","实际送样日期");
			this._list.Add("ActSendDate",new CTableColumn("ActSendDate","","DateTime",8));

			this._arraylist.Add("SimpleType");
			this._column_list.Add("SimpleType","样品类型");
			this._list.Add("SimpleType",new CTableColumn("SimpleType","DictSampleClass","Int",9));

			this._arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode","业务员");
			this._list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",10));

			this._arraylist.Add("CustOpName");
			this._column_list.Add("CustOpName","业务员");
			this._list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",11));

			this._arraylist.Add("SampleCustID");
			this._column_list.Add("SampleCustID","打样工厂ID");
			this._list.Add("SampleCustID",new CTableColumn("SampleCustID","","Int",12));

			this._arraylist.Add("SampleCustName");
			this._column_list.Add("SampleCustName","打样工厂");
			this._list.Add("SampleCustName",new CTableColumn("SampleCustName","","VarChar",13));

			this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","创建时间");
			this._list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",14));

			this._arraylist.Add("EditTime");
			this._column_list.Add("EditTime","编辑时间");
			this._list.Add("EditTime",new CTableColumn("EditTime","","DateTime",15));

			this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员");
			this._list.Add("OpCode",new CTableColumn("OpCode","","VarChar",16));

			this._arraylist.Add("OpName");
			this._column_list.Add("OpName","操作员");
			this._list.Add("OpName",new CTableColumn("OpName","","VarChar",17));

			this._arraylist.Add("NowCustOpCode");
			this._column_list.Add("NowCustOpCode","当前业务员");
			this._list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",18));

			this._arraylist.Add("Memo");
			this._column_list.Add("Memo","备注");
			this._list.Add("Memo",new CTableColumn("Memo","","VarChar",19));

			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status","","Char",20));

			this._arraylist.Add("ParentID");
			this._column_list.Add("ParentID","主表ID");
			this._list.Add("ParentID",new CTableColumn("ParentID","","Int",21));

			this._arraylist.Add("BoxId");
			this._column_list.Add("BoxId","客户箱");
			this._list.Add("BoxId",new CTableColumn("BoxId","","Int",22));

			this._arraylist.Add("DefaultScheme");
			this._column_list.Add("DefaultScheme","方案");
			this._list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",23));

			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",24));

			this._arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus","执行状态");
			this._list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",25));

			this._arraylist.Add("ApproveLevel");
			this._column_list.Add("ApproveLevel","审批级别");
			this._list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",26));

			this._arraylist.Add("ApproveOpCode");
			this._column_list.Add("ApproveOpCode","审批人");
			this._list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",27));

			this._arraylist.Add("ApproveFlowID");
			this._column_list.Add("ApproveFlowID","审批流程");
			this._list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",28));

			this._arraylist.Add("LineColor");
			this._column_list.Add("LineColor","记录颜色");
			this._list.Add("LineColor",new CTableColumn("LineColor","","Int",29));

			this._arraylist.Add("FaxNum");
			this._column_list.Add("FaxNum","传真数量");
			this._list.Add("FaxNum",new CTableColumn("FaxNum","","Int",30));

			this._arraylist.Add("ReportNum");
			this._column_list.Add("ReportNum","打印数量");
			this._list.Add("ReportNum",new CTableColumn("ReportNum","","Int",31));

			this._arraylist.Add("ImportType");
			this._column_list.Add("ImportType","来源类型");
			this._list.Add("ImportType",new CTableColumn("ImportType","","Int",32));


		}
		/// <summary>
		/// The private constructor makes this the only outside way to obtain an object, and every
		/// call constructs a new one with freshly filled column tables.
		/// </summary>
		public static CQueryPara_60052 Instance()
		{
			return new CQueryPara_60052();
		}
		/// <summary>
		/// 添加where条件,操作符为OperationMark
		/// </summary>
		/// <param name="v_columnname">where列,使用列属性</param>
		/// <param name="v_columnvalue">参数值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 添加where条件,操作符为int
		/// </summary>
		/// <param name="v_columnname">where列,使用列属性</param>
		/// <param name="v_columnvalue">参数值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast straight to OperationMark with no range check, so it must be the
			// numeric value of an existing member.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 添加选择列,改别名
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">显示别名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname) 
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 添加选择列
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname) 
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 执行SQL语句.不返回总记录数
		/// </summary>
		/// <param name="v_sort">排序语句</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// The connection lives only for the inner call; the using block disposes it whether
			// Query returns or throws.
			using(SqlConnection t_connection = 
				  new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,t_connection);
			}
		}
		/// <summary>
		/// 执行SQL语句.不返回总记录数,使用指定数据库连接
		/// </summary>
		/// <param name="v_sort">排序语句</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{

			StringBuilder t_showsql = new StringBuilder();
			StringBuilder t_wheresql = new StringBuilder();
			// The select list and the conditions follow the order of the key arrays read here,
			// each entry being looked up again by its key.
			String[] t_show_keys = this.ParaDescription.ShowKeys;
			String[] t_where_keys = this.ParaDescription.WhereKeys;
			if(t_show_keys.Length > 0)
			{
				
				// Each chosen column is written as "Name as alias," and the last comma is removed,
				// so NotifyNo aliased N and CustName aliased C give "select NotifyNo as N,CustName
				// as C from vo_SampleNotify_Quoted with (nolock) ". The nolock hint reads the view
				// without taking shared locks.
				t_showsql.Append("select ");
				for(int i=0;i<t_show_keys.Length;i++)
				{
					CQueryShowPara t_show_para = this.ParaDescription.GetShowPara(t_show_keys[i]);
					t_showsql.Append(t_show_para.ColumName.Name + " as " + t_show_para.ShowColumName + ",");
				}
				t_showsql.Remove(t_showsql.Length - 1,1);
				t_showsql.Append(" from vo_SampleNotify_Quoted with (nolock) ");
			}
			else
			{
				t_showsql.Append("select * from vo_SampleNotify_Quoted with (nolock) ");
			}
			if(t_where_keys.Length > 0)
			{
				t_wheresql.Append(" where ");
				for(int i=0;i<t_where_keys.Length;i++)
				{
					CQueryWherePara t_where_para = this.ParaDescription.GetWherePara(t_where_keys[i]);
					// The quoting depends only on DicName, not on the column type: a column whose
					// DicName is set gets its value in single quotes, giving "CompanyID <op> '3'",
					// while one whose DicName is empty gets the value verbatim, so a value for
					// VarChar columns such as NotifyNo must already be quoted.
					if(t_where_para.ColumName.DicName == null || t_where_para.ColumName.DicName.Length == 0){					    
						t_wheresql.Append(t_where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_where_para.Operation) + " " + t_where_para.ColumValue + " and ");
					}
					else{
						t_wheresql.Append(t_where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_where_para.Operation) + " '" + t_where_para.ColumValue + "' and ");
					}
				}
				// Each condition ends in " and "; cutting the last four characters removes "and "
				// and keeps a space, so "CustID <op> 12 and " becomes "CustID <op> 12 ".
				t_wheresql.Remove(t_wheresql.Length - 4,4);
			}
			//支持自定义条件
			if(this.OtherWhere.Trim() != "")
			{
				// OtherWhere is inserted as raw SQL, after " and " when built conditions exist or
				// after " where " when it is the only filter; an all-blank OtherWhere is skipped.
				if(t_wheresql.Length > 0)
				{
					t_wheresql.Append(" and " + this.OtherWhere);
				}else{
					t_wheresql.Append(" where " + this.OtherWhere);
				}
			}

			// The pieces are joined as select, filter, a space and v_sort, so with no select
			// columns, one condition and v_sort "order by NotifyDate" the statement is "select *
			// from vo_SampleNotify_Quoted with (nolock)  where CustID <op> 12 order by
			// NotifyDate".
			DataTable t_return = CSqlServerDataQueryAcess.Instance().Run(t_showsql.ToString()+t_wheresql.ToString()+" "+v_sort,v_connection);
			return t_return;
		}
		/// <summary>
		/// 取得分页数据,不使用数据库连接池
		/// </summary>
		/// <param name="v_pagesize">每页大小</param>
		/// <param name="v_pageindex">当前页码</param>
		/// <param name="v_sort">排序语句</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回总记录数</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The inner call receives this out parameter and is what sets the returned count.
			o_allrecord_cnt = 0;

			using(SqlConnection t_connection = 
				  new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,t_connection);
			}

		}
		/// <summary>
		/// 取得分页数据
		/// </summary>
		/// <param name="v_pagesize">每页大小</param>
		/// <param name="v_pageindex">当前页码</param>
		/// <param name="v_sort">排序语句</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回总记录数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Run takes the count by ref, which requires it to be assigned first; it starts at
			// zero and Run writes the total back into it.
			o_allrecord_cnt = 0;
			// With none, v_sort is passed on untouched; desc appends " desc" and every other
			// direction appends " asc", so "NotifyDate" with asc becomes "NotifyDate asc". Here
			// v_sort goes to Run as a separate argument rather than being spliced after the
			// filter.
			if(v_orderdirection!=OrderDirection.none)
			{
				//倒序(最后载入)
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}else{
					//正序(保存次序)
					v_sort+=" asc";
				}
			}

			StringBuilder t_showsql = new StringBuilder();
			StringBuilder t_wheresql = new StringBuilder();
			String[] t_show_keys = this.ParaDescription.ShowKeys;
			String[] t_where_keys = this.ParaDescription.WhereKeys;
			//增加选择项
			if(t_show_keys.Length > 0)
			{
				
				// The paged column list is the same "Name as alias" list as the non-paged query,
				// without the select keyword or from clause, which Run supplies from its
				// arguments.
				for(int i=0;i<t_show_keys.Length;i++)
				{
					CQueryShowPara t_show_para = this.ParaDescription.GetShowPara(t_show_keys[i]);
					t_showsql.Append(t_show_para.ColumName.Name + " as " + t_show_para.ShowColumName + ",");
				}
				t_showsql.Remove(t_showsql.Length - 1,1);
			}
			else
			{
				// With no chosen columns the list is just "*", so every view column comes back.
				t_showsql.Append("*");
			}
			
			if(t_where_keys.Length > 0)
			{
				// Conditions use the same quoting rule as the non-paged query but start without a
				// where keyword, so the text passed to Run is a bare predicate.
				for(int i=0;i<t_where_keys.Length;i++)
				{
					CQueryWherePara t_where_para = this.ParaDescription.GetWherePara(t_where_keys[i]);
					if(t_where_para.ColumName.DicName == null || t_where_para.ColumName.DicName.Length == 0)
					{					    
						t_wheresql.Append(t_where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_where_para.Operation) + " " + t_where_para.ColumValue + " and ");
					}
					else{
						t_wheresql.Append(t_where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_where_para.Operation) + " '" + t_where_para.ColumValue + "' and ");
					}
				}
				// Removing four characters strips the trailing "and " and leaves one space after
				// the last condition.
				t_wheresql.Remove(t_wheresql.Length - 4,4);
			}
			//支持自定义条件
			if(this.OtherWhere.Trim() != "") 
			{
				if(t_wheresql.Length > 0)
				{
					t_wheresql.Append(" and " + this.OtherWhere);
				}else{
					// When no column condition exists, OtherWhere alone becomes the whole
					// predicate, again without a where keyword.
					t_wheresql.Append(this.OtherWhere);
				}
			}

			// Run receives the view name, the bare predicate, the column list and the sort
			// expression as separate arguments, together with page size, page index and the
			// caller's connection, and fills o_allrecord_cnt through the ref parameter.
			DataTable t_return = CSqlServerDataQueryAcess.Instance().Run("vo_SampleNotify_Quoted",t_wheresql.ToString(),t_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return t_return;

		}
	}
}
