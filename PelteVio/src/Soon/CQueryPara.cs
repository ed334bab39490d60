/*
 * Builds and runs SELECT queries against two database views, one query-parameter class per view.
 * Each class describes its view's columns as CTableColumn values and registers them in ordered and
 * keyed collections when constructed. Callers get a new instance from Instance(), hand it show
 * parameters and filter parameters through the Add overloads, and then call a Query overload.
 * Query reads the show and filter keys from ParaDescription, turns them into SQL text and runs it
 * through CSqlServerDataQueryAcess. The unpaged overloads run one complete statement; the paged
 * overloads pass the view name, column list, filter and sort separately and get back a total row
 * count.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Soon
{
	#region 查询条件类 40063
	/// <summary>
	/// Query parameters for the vs_GetProduct view; every query built here reads from that view
	/// only.
	/// </summary>
	public class CQueryPara_40063:CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read from a name, a
		/// second string, a SQL type name and a number. The arguments must match the constructor's
		/// entry for the same name, since callers filter and show by these objects. The second
		/// string is non-empty only for GetProductType, OrganizeID and ApproveStatus.
		/// </summary>
		public static CTableColumn ID{get {return new CTableColumn("ID","","Int",1);} }
		public static CTableColumn ParentID{get {return new CTableColumn("ParentID","","Int",2);} }
		public static CTableColumn GetProductNo{get {return new CTableColumn("GetProductNo","","VarChar",3);} }
		public static CTableColumn GetProductType{get {return new CTableColumn("GetProductType","DictGetProductType","Char",4);} }
		public static CTableColumn GetOpcode{get {return new CTableColumn("GetOpcode","","VarChar",5);} }
		public static CTableColumn GetOpname{get {return new CTableColumn("GetOpname","","VarChar",6);} }
		public static CTableColumn GetProductTime{get {return new CTableColumn("GetProductTime","","DateTime",7);} }
		public static CTableColumn OrganizeID{get {return new CTableColumn("OrganizeID","DictOrganize","Int",8);} }
		public static CTableColumn memo{get {return new CTableColumn("memo","","VarChar",9);} }
		public static CTableColumn OpCode{get {return new CTableColumn("OpCode","","VarChar",10);} }
		public static CTableColumn OpName{get {return new CTableColumn("OpName","","VarChar",11);} }
		public static CTableColumn CreateTime{get {return new CTableColumn("CreateTime","","DateTime",12);} }
		public static CTableColumn EditTime{get {return new CTableColumn("EditTime","","DateTime",13);} }
		public static CTableColumn IsAutoNo{get {return new CTableColumn("IsAutoNo","","Char",14);} }
		public static CTableColumn Status{get {return new CTableColumn("Status","","Char",15);} }
		public static CTableColumn BoxID{get {return new CTableColumn("BoxID","","Int",17);} }
		public static CTableColumn DefaultScheme{get {return new CTableColumn("DefaultScheme","","VarChar",18);} }
		public static CTableColumn ApproveFlowID{get {return new CTableColumn("ApproveFlowID","","Int",19);} }
		public static CTableColumn ApproveLevel{get {return new CTableColumn("ApproveLevel","","Int",20);} }
		public static CTableColumn ApproveStatus{get {return new CTableColumn("ApproveStatus","DictApproveStatus","Char",20);} }
		public static CTableColumn ApproveOpCode{get {return new CTableColumn("ApproveOpCode","","VarChar",22);} }
		public static CTableColumn ExecStatus{get {return new CTableColumn("ExecStatus","","Char",23);} }
		public static CTableColumn ExecTime{get {return new CTableColumn("ExecTime","","DateTime",24);} }
		public static CTableColumn ExecOpCode{get {return new CTableColumn("ExecOpCode","","VarChar",25);} }
		public static CTableColumn LineColor{get {return new CTableColumn("LineColor","","Int",26);} }
		public static CTableColumn FileStatus{get {return new CTableColumn("FileStatus","","Char",26);} }
		public static CTableColumn CustID{get {return new CTableColumn("CustID","","Int",27);} }
		public static CTableColumn CustName{get {return new CTableColumn("CustName","","VarChar",28);} }
		public static CTableColumn CustOpCode{get {return new CTableColumn("CustOpCode","","VarChar",29);} }
		public static CTableColumn CustOpName{get {return new CTableColumn("CustOpName","","VarChar",30);} }
		/// <summary>
		/// The constructor is private, so Instance() is the only way to get an object. It fills
		/// three collections in one fixed order: _arraylist keeps the column names in declaration
		/// order, _column_list maps each name to its display caption, and _list maps each name to
		/// its CTableColumn. Hashtable.Add throws on a repeated key, so each name may appear only
		/// once.
		/// </summary>
		private CQueryPara_40063()
		{_propertycollection=CQueryParaCollection.Instance();
		_list =new Hashtable();
		_column_list=new Hashtable();
		_arraylist=new ArrayList();
		// The view name is stored here for the base class, but the Query methods below spell the
		// same view name out again in their SQL, so a rename must change both places.
		_viewname="vs_GetProduct";
		_arraylist.Add("ID");_column_list.Add("ID","主表ID");_list.Add("ID",new CTableColumn("ID","","Int",1));
		_arraylist.Add("ParentID");_column_list.Add("ParentID","父节点");_list.Add("ParentID",new CTableColumn("ParentID","","Int",2));
		_arraylist.Add("GetProductNo");_column_list.Add("GetProductNo","单据编号");_list.Add("GetProductNo",new CTableColumn("GetProductNo","","VarChar",3));
		_arraylist.Add("GetProductType");_column_list.Add("GetProductType","单据类型");_list.Add("GetProductType",new CTableColumn("GetProductType","DictGetProductType","Char",4));
		_arraylist.Add("GetOpcode");_column_list.Add("GetOpcode","登记人编号");_list.Add("GetOpcode",new CTableColumn("GetOpcode","","VarChar",5));
		_arraylist.Add("GetOpname");_column_list.Add("GetOpname","登记人姓名");_list.Add("GetOpname",new CTableColumn("GetOpname","","VarChar",6));
		_arraylist.Add("GetProductTime");_column_list.Add("GetProductTime","登记时间");_list.Add("GetProductTime",new CTableColumn("GetProductTime","","DateTime",7));
		_arraylist.Add("OrganizeID");_column_list.Add("OrganizeID","组织机构");_list.Add("OrganizeID",new CTableColumn("OrganizeID","DictOrganize","Int",8));
		_arraylist.Add("memo");_column_list.Add("memo","备注");_list.Add("memo",new CTableColumn("memo","","VarChar",9));
		_arraylist.Add("OpCode");_column_list.Add("OpCode","操作员");_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",10));
		_arraylist.Add("OpName");_column_list.Add("OpName","操作员姓名");_list.Add("OpName",new CTableColumn("OpName","","VarChar",11));
		_arraylist.Add("CreateTime");_column_list.Add("CreateTime","建档时间");_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",12));
		_arraylist.Add("EditTime");_column_list.Add("EditTime","编辑时间");_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",13));
		_arraylist.Add("IsAutoNo");_column_list.Add("IsAutoNo","是否自动编码");_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",14));
		_arraylist.Add("Status");_column_list.Add("Status","状态");_list.Add("Status",new CTableColumn("Status","","Char",15));
		_arraylist.Add("BoxID");_column_list.Add("BoxID","箱子ID");_list.Add("BoxID",new CTableColumn("BoxID","","Int",17));
		_arraylist.Add("DefaultScheme");_column_list.Add("DefaultScheme","产品属性");_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",18));
		_arraylist.Add("ApproveFlowID");_column_list.Add("ApproveFlowID","审批流程");_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",19));
		_arraylist.Add("ApproveLevel");_column_list.Add("ApproveLevel","审批级别");_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",20));
		_arraylist.Add("ApproveStatus");_column_list.Add("ApproveStatus","审批状态");_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",20));
		_arraylist.Add("ApproveOpCode");_column_list.Add("ApproveOpCode","审批人");_list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",22));
		_arraylist.Add("ExecStatus");_column_list.Add("ExecStatus","执行状态");_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",23));
		_arraylist.Add("ExecTime");_column_list.Add("ExecTime","执行时间");_list.Add("ExecTime",new CTableColumn("ExecTime","","DateTime",24));
		_arraylist.Add("ExecOpCode");_column_list.Add("ExecOpCode","执行操作人");_list.Add("ExecOpCode",new CTableColumn("ExecOpCode","","VarChar",25));
		_arraylist.Add("LineColor");_column_list.Add("LineColor","记录颜色");_list.Add("LineColor",new CTableColumn("LineColor","","Int",26));
		_arraylist.Add("FileStatus");_column_list.Add("FileStatus","附件状态");_list.Add("FileStatus",new CTableColumn("FileStatus","","Char",26));
		_arraylist.Add("CustID");_column_list.Add("CustID","客户ID");_list.Add("CustID",new CTableColumn("CustID","","Int",27));
		_arraylist.Add("CustName");_column_list.Add("CustName","客户名称");_list.Add("CustName",new CTableColumn("CustName","","VarChar",28));
		_arraylist.Add("CustOpCode");_column_list.Add("CustOpCode","业务员");_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",29));
		_arraylist.Add("CustOpName");_column_list.Add("CustOpName","业务员名称");_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",30));}
		/// <summary>
		/// Returns a new object on each call rather than a shared one, so parameters added to one
		/// query never leak into another.
		/// </summary>
		public static CQueryPara_40063 Instance()
		{ return new CQueryPara_40063();}
		/// <summary>
		/// Adds a filter parameter. The value is later placed into the WHERE text exactly as given,
		/// so string and date values must arrive already quoted as SQL literals.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));}
		/// <summary>
		/// Same as the OperationMark overload for callers that hold the operation as a number; the
		/// cast does no range check, so an int outside the enum is passed on unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));}
		/// <summary>
		/// Adds a show parameter whose column is returned under the given alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));}
		/// <summary>
		/// Adds a show parameter with no alias argument; the alias then comes from
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{_propertycollection.Add(CQueryShowPara.Instance(v_columnname));}
		/// <summary>
		/// Creates a connection from the current environment's connection string, runs the query on
		/// it and disposes it in finally, even when the query throws.
		/// </summary>
		public override DataTable Query(string v_sort)
		{SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			try
			{return Query(v_sort,conn);}
			finally{conn.Dispose();}}
		/// <summary>
		/// Builds one complete statement: select list, view, WHERE clause, then v_sort appended
		/// verbatim after a space. v_sort must therefore carry its own keywords, such as "order by
		/// ID", or be empty.
		/// </summary>
		public override DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{StringBuilder sb = new StringBuilder();
			StringBuilder sb_where =new StringBuilder();
			string[] column_list=ParaDescription.ShowKeys;
			string[] where_list=ParaDescription.WhereKeys;
			// With no show parameters every column of the view is selected with *.
			if (column_list.Length>0)
			{sb.Append("select ");
				for (int i =0;i < column_list.Length;i++)
				{CQueryShowPara p= ParaDescription.GetShowPara(column_list[i]);
					// Each column is written as "Name as Alias," and the last comma is cut off
					// afterwards. For example, ID shown as A and memo shown as B give "select ID
					// as A,memo as B from vs_GetProduct with (nolock) ".
					sb.Append(p.ColumName.Name+" as "+p.ShowColumName+",");}
				sb.Remove(sb.Length-1,1);
				sb.Append(" from vs_GetProduct with (nolock) ");
			}
			else{sb.Append("select * from vs_GetProduct with (nolock) ");}
			// Filters are joined with AND. Each one is written as "Name op value and ", and the
			// last four characters are then removed. For example, a single ID filter with value 5
			// gives " where ID op 5 and ", which is cut to " where ID op 5 " and keeps its
			// trailing space.
			if (where_list.Length>0)
			{sb_where.Append(" where ");
				for (int i =0;i < where_list.Length;i++)
				{CQueryWherePara p= ParaDescription.GetWherePara(where_list[i]);
					sb_where.Append(p.ColumName.Name +" "+ ConvertClass.ConvertOperationMark(p.Operation) +" "+p.ColumValue+" and ");}
				sb_where.Remove(sb_where.Length-4,4);
			}
			// OtherWhere is raw extra condition text. It is joined to the built filters with " and
			// ", or it opens the WHERE clause itself when there are no filters.
			if (OtherWhere.Trim() !="")
			{if(sb_where.Length>0){sb_where.Append(" and "+OtherWhere);}
				else{sb_where.Append(" where "+OtherWhere);}}
			// The statement runs on the caller's connection; this method neither creates nor
			// disposes it.
			DataTable dt= CSqlServerDataQueryAcess.Instance().Run(sb.ToString()+sb_where.ToString()+" "+v_sort,v_connection);
			return dt;}
		/// <summary>
		/// Paged wrapper: works like the unpaged one by creating and disposing its own connection,
		/// and passes the total row count out from the inner overload.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection ,out int o_allrecord_cnt)
		{o_allrecord_cnt=0;
			SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			try
			{return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);}
			finally{conn.Dispose();}}
		/// <summary>
		/// Returns one page of rows and the total matching count. Unlike the unpaged overload, it
		/// builds only fragments with no SELECT, FROM or WHERE keywords, and Run assembles the
		/// statement from them.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection ,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{o_allrecord_cnt=0;
			// The direction is added to v_sort before Run is called; with OrderDirection.none,
			// v_sort is passed on unchanged. For example, "ID" with desc becomes "ID desc".
			if (v_orderdirection != OrderDirection.none)
			{if (v_orderdirection == OrderDirection.desc)
				{v_sort += " desc";}
			else{v_sort += " asc";}}
			StringBuilder sb = new StringBuilder();
			StringBuilder sb_where =new StringBuilder();
			string[] column_list=ParaDescription.ShowKeys;
			string[] where_list=ParaDescription.WhereKeys;
			// The column fragment is "Name as Alias" pairs joined by commas, or "*" when nothing
			// is chosen to show.
			if (column_list.Length >0)
			{for (int i =0;i < column_list.Length;i++)
				{CQueryShowPara p = ParaDescription.GetShowPara(column_list[i]);
					sb.Append(p.ColumName.Name +" as "+p.ShowColumName+",");}
				sb.Remove(sb.Length-1,1);
			}
			else{sb.Append("*");}
			// Same AND joining and four-character trim as the unpaged overload, but without the
			// leading " where ".
			if (where_list.Length >0)
			{for (int i =0;i < where_list.Length;i++)
				{CQueryWherePara p = ParaDescription.GetWherePara(where_list[i]);
					sb_where.Append(p.ColumName.Name +" "+ ConvertClass.ConvertOperationMark(p.Operation) +" "+p.ColumValue+" and ");}
				sb_where.Remove(sb_where.Length-4,4);
			}
			// With no built filters, OtherWhere alone becomes the filter fragment, again without a
			// " where " keyword.
			if (OtherWhere.Trim() !="")
			{if(sb_where.Length>0){sb_where.Append(" and "+OtherWhere);}
				else{sb_where.Append(OtherWhere);}}
			// o_allrecord_cnt was set to 0 above and is passed by ref, so it keeps that value
			// unless Run writes the total count into it.
			DataTable dt= CSqlServerDataQueryAcess.Instance().Run("vs_GetProduct",sb_where.ToString(),sb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;}}
	#endregion
	#region 查询条件类 40065
	/// <summary>
	/// Query parameters for the v_MessGetBillRecordChat view. The class follows the same build and
	/// run steps as CQueryPara_40063, with only its column set and view name different.
	/// </summary>
	public class CQueryPara_40065:CQueryParaBase
	{
		/// <summary>
		/// Column descriptors for the view; here the second string of every column is empty. They
		/// must match the constructor entries below.
		/// </summary>
		public static CTableColumn ID{get {return new CTableColumn("ID","","Int",1);} }
		public static CTableColumn MsgID{get {return new CTableColumn("MsgID","","Int",2);} }
		public static CTableColumn ToUser{get {return new CTableColumn("ToUser","","VarChar",3);} }
		public static CTableColumn IsRead{get {return new CTableColumn("IsRead","","VarChar",4);} }
		public static CTableColumn ReadTime{get {return new CTableColumn("ReadTime","","DateTime",6);} }
		public static CTableColumn CreateUser{get {return new CTableColumn("CreateUser","","VarChar",6);} }
		public static CTableColumn Subject{get {return new CTableColumn("Subject","","VarChar",12);} }
		public static CTableColumn Content{get {return new CTableColumn("Content","","VarChar",13);} }
		public static CTableColumn CreateTime{get {return new CTableColumn("CreateTime","","DateTime",14);} }
		public static CTableColumn ModuleID{get {return new CTableColumn("ModuleID","","Int",17);} }
		public static CTableColumn BillID{get {return new CTableColumn("BillID","","Int",18);} }
		/// <summary>
		/// Registers the eleven columns in the same three collections and in the same order as the
		/// static properties, with captions keyed by column name.
		/// </summary>
		private CQueryPara_40065()
		{_propertycollection=CQueryParaCollection.Instance();
		_list =new Hashtable();
		_column_list=new Hashtable();
		_arraylist=new ArrayList();
		// As in CQueryPara_40063, the Query methods write this view name out again in their SQL,
		// so both places must change together.
		_viewname="v_MessGetBillRecordChat";
		_arraylist.Add("ID");_column_list.Add("ID","ChatID");_list.Add("ID",new CTableColumn("ID","","Int",1));
		_arraylist.Add("MsgID");_column_list.Add("MsgID","正文ID");_list.Add("MsgID",new CTableColumn("MsgID","","Int",2));
		_arraylist.Add("ToUser");_column_list.Add("ToUser","收件人");_list.Add("ToUser",new CTableColumn("ToUser","","VarChar",3));
		_arraylist.Add("IsRead");_column_list.Add("IsRead","阅读标志");_list.Add("IsRead",new CTableColumn("IsRead","","VarChar",4));
		_arraylist.Add("ReadTime");_column_list.Add("ReadTime","阅读时间");_list.Add("ReadTime",new CTableColumn("ReadTime","","DateTime",6));
		_arraylist.Add("CreateUser");_column_list.Add("CreateUser","发件人");_list.Add("CreateUser",new CTableColumn("CreateUser","","VarChar",6));
		_arraylist.Add("Subject");_column_list.Add("Subject","主题");_list.Add("Subject",new CTableColumn("Subject","","VarChar",12));
		_arraylist.Add("Content");_column_list.Add("Content","内容");_list.Add("Content",new CTableColumn("Content","","VarChar",13));
		_arraylist.Add("CreateTime");_column_list.Add("CreateTime","创建时间");_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",14));
		_arraylist.Add("ModuleID");_column_list.Add("ModuleID","来源模块ID");_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",17));
		_arraylist.Add("BillID");_column_list.Add("BillID","来源单据ID");_list.Add("BillID",new CTableColumn("BillID","","Int",18));}
		/// <summary>
		/// Each call yields a fresh parameter set.
		/// </summary>
		public static CQueryPara_40065 Instance()
		{ return new CQueryPara_40065();}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));}
		public override void Add(CTableColumn v_columnname)
		{_propertycollection.Add(CQueryShowPara.Instance(v_columnname));}
		/// <summary>
		/// Owns its connection for the length of one query and disposes it in finally.
		/// </summary>
		public override DataTable Query(string v_sort)
		{SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			try
			{return Query(v_sort,conn);}
			finally{conn.Dispose();}}
		/// <summary>
		/// Produces "select cols from v_MessGetBillRecordChat with (nolock) " + WHERE + " " +
		/// v_sort. Filter values and OtherWhere go into the text unchanged, and v_sort must be a
		/// full ORDER BY clause or empty.
		/// </summary>
		public override DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{StringBuilder sb = new StringBuilder();
			StringBuilder sb_where =new StringBuilder();
			string[] column_list=ParaDescription.ShowKeys;
			string[] where_list=ParaDescription.WhereKeys;
			if (column_list.Length>0)
			{sb.Append("select ");
				for (int i =0;i < column_list.Length;i++)
				{CQueryShowPara p= ParaDescription.GetShowPara(column_list[i]);
					sb.Append(p.ColumName.Name+" as "+p.ShowColumName+",");}
				sb.Remove(sb.Length-1,1);
				sb.Append(" from v_MessGetBillRecordChat with (nolock) ");
			}
			else{sb.Append("select * from v_MessGetBillRecordChat with (nolock) ");}
			if (where_list.Length>0)
			{sb_where.Append(" where ");
				for (int i =0;i < where_list.Length;i++)
				{CQueryWherePara p= ParaDescription.GetWherePara(where_list[i]);
					sb_where.Append(p.ColumName.Name +" "+ ConvertClass.ConvertOperationMark(p.Operation) +" "+p.ColumValue+" and ");}
				sb_where.Remove(sb_where.Length-4,4);
			}
			if (OtherWhere.Trim() !="")
			{if(sb_where.Length>0){sb_where.Append(" and "+OtherWhere);}
				else{sb_where.Append(" where "+OtherWhere);}}
			// Runs on the connection passed in, which stays open or closed as the caller left it.
			DataTable dt= CSqlServerDataQueryAcess.Instance().Run(sb.ToString()+sb_where.ToString()+" "+v_sort,v_connection);
			return dt;}
		/// <summary>
		/// Paged wrapper with its own connection; the count comes from the overload it calls.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection ,out int o_allrecord_cnt)
		{o_allrecord_cnt=0;
			SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			try
			{return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);}
			finally{conn.Dispose();}}
		/// <summary>
		/// Paged form: appends " asc" or " desc" to v_sort unless the direction is none, and builds
		/// a bare column list and a bare filter fragment.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection ,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{o_allrecord_cnt=0;
			if (v_orderdirection != OrderDirection.none)
			{if (v_orderdirection == OrderDirection.desc)
				{v_sort += " desc";}
			else{v_sort += " asc";}}
			StringBuilder sb = new StringBuilder();
			StringBuilder sb_where =new StringBuilder();
			string[] column_list=ParaDescription.ShowKeys;
			string[] where_list=ParaDescription.WhereKeys;
			if (column_list.Length >0)
			{for (int i =0;i < column_list.Length;i++)
				{CQueryShowPara p = ParaDescription.GetShowPara(column_list[i]);
					sb.Append(p.ColumName.Name +" as "+p.ShowColumName+",");}
				sb.Remove(sb.Length-1,1);
			}
			else{sb.Append("*");}
			// Filters are joined with AND, and the last "and " is trimmed away; OtherWhere is then
			// added with " and " or on its own.
			if (where_list.Length >0)
			{for (int i =0;i < where_list.Length;i++)
				{CQueryWherePara p = ParaDescription.GetWherePara(where_list[i]);
					sb_where.Append(p.ColumName.Name +" "+ ConvertClass.ConvertOperationMark(p.Operation) +" "+p.ColumValue+" and ");}
				sb_where.Remove(sb_where.Length-4,4);
			}
			if (OtherWhere.Trim() !="")
			{if(sb_where.Length>0){sb_where.Append(" and "+OtherWhere);}
				else{sb_where.Append(OtherWhere);}}
			// Run builds the page query over the view from these pieces and fills o_allrecord_cnt
			// by ref with the total number of matching rows.
			DataTable dt= CSqlServerDataQueryAcess.Instance().Run("v_MessGetBillRecordChat",sb_where.ToString(),sb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;}}
	#endregion
}
