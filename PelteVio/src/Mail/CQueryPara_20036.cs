/*
 * Describes the vEmailInfo view to the query layer and runs queries against it. Each of the 67
 * view columns is exposed as a static CTableColumn property, and the private constructor registers
 * the same columns by name, caption and ordinal in three collections. Callers get a fresh object
 * from Instance, register output columns and filter conditions through the Add overloads, and then
 * call a Query overload. The unpaged Query builds a complete select statement over the view. The
 * paged Query hands a column list, a bare condition and a sort to CSqlServerDataQueryAcess, which
 * returns one page and a total row count.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using System.Text;
using System.Collections.Generic;
using DataComponent.SqlServer;

namespace PelteVio.Mail
{
	/// <summary>
	/// Column metadata and query builder for the email view; each column appears both as a static
	/// property and as an entry registered by the constructor, and the two must stay in step.
	/// </summary>
	public class CQueryPara_20036 : CQueryParaBase
	{
		/// <summary>
		/// Every read builds a new CTableColumn, so two reads of the same property give distinct
		/// objects. The arguments are the column name, a second text (empty here, set for a few
		/// columns such as Priority or Country), the SQL type name, and a 1-based ordinal equal to
		/// the column's position in the constructor.
		/// </summary>
		public static CTableColumn ID {get {return new CTableColumn("ID","","Int",1); } }
		public static CTableColumn ParentID {get {return new CTableColumn("ParentID","","Int",2); } }
		public static CTableColumn OrgID {get {return new CTableColumn("OrgID","","Int",3); } }
		public static CTableColumn ReOldID {get {return new CTableColumn("ReOldID","","Int",4); } }
		public static CTableColumn FwOldID {get {return new CTableColumn("FwOldID","","Int",5); } }
		public static CTableColumn Subject {get {return new CTableColumn("Subject","","VarChar",6); } }
		public static CTableColumn FromAddr {get {return new CTableColumn("FromAddr","","VarChar",7); } }
		public static CTableColumn ReplyAddr {get {return new CTableColumn("ReplyAddr","","VarChar",8); } }
		public static CTableColumn BccAddr {get {return new CTableColumn("BccAddr","","VarChar",9); } }
		public static CTableColumn ToAddr {get {return new CTableColumn("ToAddr","","VarChar",10); } }
		public static CTableColumn CcAddr {get {return new CTableColumn("CcAddr","","VarChar",11); } }
		public static CTableColumn FileSize {get {return new CTableColumn("FileSize","","Int",12); } }
		public static CTableColumn Charset {get {return new CTableColumn("Charset","","VarChar",13); } }
		public static CTableColumn Account {get {return new CTableColumn("Account","","VarChar",14); } }
		public static CTableColumn Priority {get {return new CTableColumn("Priority","DictEmailPriority","Int",15); } }
		public static CTableColumn RecDate {get {return new CTableColumn("RecDate","","DateTime",16); } }
		public static CTableColumn SendDate {get {return new CTableColumn("SendDate","","DateTime",17); } }
		public static CTableColumn CreateDate {get {return new CTableColumn("CreateDate","","DateTime",18); } }
		public static CTableColumn HasAtta {get {return new CTableColumn("HasAtta","","Char",19); } }
		public static CTableColumn FromType {get {return new CTableColumn("FromType","DictMailFromType","SmallInt",20); } }
		public static CTableColumn ContentType {get {return new CTableColumn("ContentType","","Char",21); } }
		public static CTableColumn FromSrc {get {return new CTableColumn("FromSrc","","VarChar",22); } }
		public static CTableColumn OrgOpCode {get {return new CTableColumn("OrgOpCode","","VarChar",23); } }
		public static CTableColumn InnerOpCode {get {return new CTableColumn("InnerOpCode","","VarChar",24); } }
		public static CTableColumn Groupid {get {return new CTableColumn("Groupid","DictMailBox","Int",25); } }
		public static CTableColumn CustID {get {return new CTableColumn("CustID","","Int",26); } }
		public static CTableColumn LinkID {get {return new CTableColumn("LinkID","","Int",27); } }
		public static CTableColumn CustBoxID {get {return new CTableColumn("CustBoxID","","Int",28); } }
		public static CTableColumn CustForbid {get {return new CTableColumn("CustForbid","","Char",29); } }
		public static CTableColumn IsHandServer {get {return new CTableColumn("IsHandServer","","Char",30); } }
		public static CTableColumn InOut {get {return new CTableColumn("InOut","DictEmailInOut","Char",31); } }
		public static CTableColumn isRead {get {return new CTableColumn("isRead","","Char",32); } }
		public static CTableColumn isFW {get {return new CTableColumn("isFW","","Char",33); } }
		public static CTableColumn isReply {get {return new CTableColumn("isReply","DictEmailReply","Char",34); } }
		public static CTableColumn isSendIn {get {return new CTableColumn("isSendIn","","Char",35); } }
		public static CTableColumn isSended {get {return new CTableColumn("isSended","","Char",36); } }
		public static CTableColumn isRemind {get {return new CTableColumn("isRemind","","Char",37); } }
		public static CTableColumn isTrace {get {return new CTableColumn("isTrace","","Char",38); } }
		public static CTableColumn IsNotify {get {return new CTableColumn("IsNotify","","Char",39); } }
		public static CTableColumn Tracedate {get {return new CTableColumn("Tracedate","","DateTime",40); } }
		public static CTableColumn HasContent {get {return new CTableColumn("HasContent","","Char",41); } }
		public static CTableColumn NoteContent {get {return new CTableColumn("NoteContent","DictEmailSubNote","VarChar",42); } }
		public static CTableColumn ApproveStatus {get {return new CTableColumn("ApproveStatus","DictEmailAudit","Char",43); } }
		public static CTableColumn ApproveOpCode {get {return new CTableColumn("ApproveOpCode","","VarChar",44); } }
		public static CTableColumn OpCode {get {return new CTableColumn("OpCode","","VarChar",45); } }
		public static CTableColumn MailColor {get {return new CTableColumn("MailColor","","Int",46); } }
		public static CTableColumn LastDate {get {return new CTableColumn("LastDate","","DateTime",47); } }
		public static CTableColumn FileGuid {get {return new CTableColumn("FileGuid","","VarChar",48); } }
		public static CTableColumn RemindTime {get {return new CTableColumn("RemindTime","","DateTime",49); } }
		public static CTableColumn RemindInfo {get {return new CTableColumn("RemindInfo","","VarChar",50); } }
		public static CTableColumn RemindNoReply {get {return new CTableColumn("RemindNoReply","","Char",51); } }
		public static CTableColumn NoteColor {get {return new CTableColumn("NoteColor","","Int",52); } }
		public static CTableColumn GroupType {get {return new CTableColumn("GroupType","DictCustType","Int",53); } }
		public static CTableColumn CustNo {get {return new CTableColumn("CustNo","","VarChar",54); } }
		public static CTableColumn ShortName {get {return new CTableColumn("ShortName","","VarChar",55); } }
		public static CTableColumn CustName {get {return new CTableColumn("CustName","","VarChar",56); } }
		public static CTableColumn Country {get {return new CTableColumn("Country","DictCountry","VarChar",57); } }
		public static CTableColumn Continent {get {return new CTableColumn("Continent","","VarChar",58); } }
		public static CTableColumn Custfromsrc {get {return new CTableColumn("Custfromsrc","DictCustFromSrc","VarChar",59); } }
		public static CTableColumn BussType {get {return new CTableColumn("BussType","DictBussType","VarChar",60); } }
		public static CTableColumn CustGrade {get {return new CTableColumn("CustGrade","DictCustGrade","VarChar",61); } }
		public static CTableColumn CustOpCode {get {return new CTableColumn("CustOpCode","","VarChar",62); } }
		public static CTableColumn HideImport {get {return new CTableColumn("HideImport","","Char",63); } }
		public static CTableColumn TrackRead {get {return new CTableColumn("TrackRead","","Char",64); } }
		public static CTableColumn ReadNum {get {return new CTableColumn("ReadNum","","Int",65); } }
		public static CTableColumn SortID {get {return new CTableColumn("SortID","","Int",66); } }
		public static CTableColumn ModifyMailID {get {return new CTableColumn("ModifyMailID","","Int",67); } }
		/// <summary>
		/// Private, so Instance is the only way to get an object; each call fills the per-object
		/// collections from scratch.
		/// </summary>
		private CQueryPara_20036()
		{
			// Receives every where and show entry passed to the Add overloads below.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The Query methods spell out "vEmailInfo" themselves instead of reading this field,
			// so a change of view must be made in both places.
			_viewname = "vEmailInfo";
			// Each column takes three statements: _arraylist records the name in declaration
			// order, _column_list maps the name to its display caption, and _list maps the name to
			// a CTableColumn built with the same arguments as the matching static property.
			// Hashtable.Add throws ArgumentException on a repeated key, so a name may appear only
			// once.
			_arraylist.Add("ID");
			_column_list.Add("ID","邮件ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","父ID");
			_list.Add("ParentID",new CTableColumn("ParentID","","Int",2));
			_arraylist.Add("OrgID");
			_column_list.Add("OrgID","内部转发的源邮件ID");
			_list.Add("OrgID",new CTableColumn("OrgID","","Int",3));
			_arraylist.Add("ReOldID");
			_column_list.Add("ReOldID","回复的源邮件ID");
			_list.Add("ReOldID",new CTableColumn("ReOldID","","Int",4));
			_arraylist.Add("FwOldID");
			_column_list.Add("FwOldID","转发的源邮件ID");
			_list.Add("FwOldID",new CTableColumn("FwOldID","","Int",5));
			_arraylist.Add("Subject");
			_column_list.Add("Subject","主题");
			_list.Add("Subject",new CTableColumn("Subject","","VarChar",6));
			_arraylist.Add("FromAddr");
			_column_list.Add("FromAddr","发件人");
			_list.Add("FromAddr",new CTableColumn("FromAddr","","VarChar",7));
			_arraylist.Add("ReplyAddr");
			_column_list.Add("ReplyAddr","回复地址");
			_list.Add("ReplyAddr",new CTableColumn("ReplyAddr","","VarChar",8));
			_arraylist.Add("BccAddr");
			_column_list.Add("BccAddr","暗送人");
			_list.Add("BccAddr",new CTableColumn("BccAddr","","VarChar",9));
			_arraylist.Add("ToAddr");
			_column_list.Add("ToAddr","收件人");
			_list.Add("ToAddr",new CTableColumn("ToAddr","","VarChar",10));
			_arraylist.Add("CcAddr");
			_column_list.Add("CcAddr","抄送人");
			_list.Add("CcAddr",new CTableColumn("CcAddr","","VarChar",11));
			_arraylist.Add("FileSize");
			_column_list.Add("FileSize","文件大小");
			_list.Add("FileSize",new CTableColumn("FileSize","","Int",12));
			_arraylist.Add("Charset");
			_column_list.Add("Charset","字符集");
			_list.Add("Charset",new CTableColumn("Charset","","VarChar",13));
			_arraylist.Add("Account");
			_column_list.Add("Account","接收帐号");
			_list.Add("Account",new CTableColumn("Account","","VarChar",14));
			_arraylist.Add("Priority");
			_column_list.Add("Priority","优先集");
			_list.Add("Priority",new CTableColumn("Priority","DictEmailPriority","Int",15));
			_arraylist.Add("RecDate");
			_column_list.Add("RecDate","接收日期");
			_list.Add("RecDate",new CTableColumn("RecDate","","DateTime",16));
			_arraylist.Add("SendDate");
			_column_list.Add("SendDate","发送日期");
			_list.Add("SendDate",new CTableColumn("SendDate","","DateTime",17));
			_arraylist.Add("CreateDate");
			_column_list.Add("CreateDate","保存日期");
			_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",18));
			_arraylist.Add("HasAtta");
			_column_list.Add("HasAtta","附件");
			_list.Add("HasAtta",new CTableColumn("HasAtta","","Char",19));
			_arraylist.Add("FromType");
			_column_list.Add("FromType","来源类型");
			_list.Add("FromType",new CTableColumn("FromType","DictMailFromType","SmallInt",20));
			_arraylist.Add("ContentType");
			_column_list.Add("ContentType","正文类型");
			_list.Add("ContentType",new CTableColumn("ContentType","","Char",21));
			_arraylist.Add("FromSrc");
			_column_list.Add("FromSrc","参考来源");
			_list.Add("FromSrc",new CTableColumn("FromSrc","","VarChar",22));
			_arraylist.Add("OrgOpCode");
			_column_list.Add("OrgOpCode","原始操作员");
			_list.Add("OrgOpCode",new CTableColumn("OrgOpCode","","VarChar",23));
			_arraylist.Add("InnerOpCode");
			_column_list.Add("InnerOpCode","内部操作员");
			_list.Add("InnerOpCode",new CTableColumn("InnerOpCode","","VarChar",24));
			_arraylist.Add("Groupid");
			_column_list.Add("Groupid","邮件箱ID");
			_list.Add("Groupid",new CTableColumn("Groupid","DictMailBox","Int",25));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",26));
			_arraylist.Add("LinkID");
			_column_list.Add("LinkID","联系人ID");
			_list.Add("LinkID",new CTableColumn("LinkID","","Int",27));
			_arraylist.Add("CustBoxID");
			_column_list.Add("CustBoxID","自定义箱ID");
			_list.Add("CustBoxID",new CTableColumn("CustBoxID","","Int",28));
			_arraylist.Add("CustForbid");
			_column_list.Add("CustForbid","客户是否禁止访问");
			_list.Add("CustForbid",new CTableColumn("CustForbid","","Char",29));
			_arraylist.Add("IsHandServer");
			_column_list.Add("IsHandServer","是否提交服务器");
			_list.Add("IsHandServer",new CTableColumn("IsHandServer","","Char",30));
			_arraylist.Add("InOut");
			_column_list.Add("InOut","收发");
			_list.Add("InOut",new CTableColumn("InOut","DictEmailInOut","Char",31));
			_arraylist.Add("isRead");
			_column_list.Add("isRead","是否已读");
			_list.Add("isRead",new CTableColumn("isRead","","Char",32));
			_arraylist.Add("isFW");
			_column_list.Add("isFW","是否转发过");
			_list.Add("isFW",new CTableColumn("isFW","","Char",33));
			_arraylist.Add("isReply");
			_column_list.Add("isReply","是否回复过");
			_list.Add("isReply",new CTableColumn("isReply","DictEmailReply","Char",34));
			_arraylist.Add("isSendIn");
			_column_list.Add("isSendIn","是否内部转发过");
			_list.Add("isSendIn",new CTableColumn("isSendIn","","Char",35));
			_arraylist.Add("isSended");
			_column_list.Add("isSended","是否已发");
			_list.Add("isSended",new CTableColumn("isSended","","Char",36));
			_arraylist.Add("isRemind");
			_column_list.Add("isRemind","是否提醒");
			_list.Add("isRemind",new CTableColumn("isRemind","","Char",37));
			_arraylist.Add("isTrace");
			_column_list.Add("isTrace","是否追踪");
			_list.Add("isTrace",new CTableColumn("isTrace","","Char",38));
			_arraylist.Add("IsNotify");
			_column_list.Add("IsNotify","是否需要发送回执");
			_list.Add("IsNotify",new CTableColumn("IsNotify","","Char",39));
			_arraylist.Add("Tracedate");
			_column_list.Add("Tracedate","追踪日期");
			_list.Add("Tracedate",new CTableColumn("Tracedate","","DateTime",40));
			_arraylist.Add("HasContent");
			_column_list.Add("HasContent","备注");
			_list.Add("HasContent",new CTableColumn("HasContent","","Char",41));
			_arraylist.Add("NoteContent");
			_column_list.Add("NoteContent","主题注释");
			_list.Add("NoteContent",new CTableColumn("NoteContent","DictEmailSubNote","VarChar",42));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictEmailAudit","Char",43));
			_arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode","审批人");
			_list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",44));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","当前的操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",45));
			_arraylist.Add("MailColor");
			_column_list.Add("MailColor","邮件颜色");
			_list.Add("MailColor",new CTableColumn("MailColor","","Int",46));
			_arraylist.Add("LastDate");
			_column_list.Add("LastDate","最后日期");
			_list.Add("LastDate",new CTableColumn("LastDate","","DateTime",47));
			_arraylist.Add("FileGuid");
			_column_list.Add("FileGuid","guid");
			_list.Add("FileGuid",new CTableColumn("FileGuid","","VarChar",48));
			_arraylist.Add("RemindTime");
			_column_list.Add("RemindTime","提醒时间");
			_list.Add("RemindTime",new CTableColumn("RemindTime","","DateTime",49));
			_arraylist.Add("RemindInfo");
			_column_list.Add("RemindInfo","提醒内容");
			_list.Add("RemindInfo",new CTableColumn("RemindInfo","","VarChar",50));
			_arraylist.Add("RemindNoReply");
			_column_list.Add("RemindNoReply","提醒检查回复");
			_list.Add("RemindNoReply",new CTableColumn("RemindNoReply","","Char",51));
			_arraylist.Add("NoteColor");
			_column_list.Add("NoteColor","注释颜色");
			_list.Add("NoteColor",new CTableColumn("NoteColor","","Int",52));
			_arraylist.Add("GroupType");
			_column_list.Add("GroupType","客户类型");
			_list.Add("GroupType",new CTableColumn("GroupType","DictCustType","Int",53));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户代码");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",54));
			_arraylist.Add("ShortName");
			_column_list.Add("ShortName","客户简称");
			_list.Add("ShortName",new CTableColumn("ShortName","","VarChar",55));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",56));
			_arraylist.Add("Country");
			_column_list.Add("Country","国家");
			_list.Add("Country",new CTableColumn("Country","DictCountry","VarChar",57));
			_arraylist.Add("Continent");
			_column_list.Add("Continent","区域");
			_list.Add("Continent",new CTableColumn("Continent","","VarChar",58));
			_arraylist.Add("Custfromsrc");
			_column_list.Add("Custfromsrc","客户来源");
			_list.Add("Custfromsrc",new CTableColumn("Custfromsrc","DictCustFromSrc","VarChar",59));
			_arraylist.Add("BussType");
			_column_list.Add("BussType","业务类型");
			_list.Add("BussType",new CTableColumn("BussType","DictBussType","VarChar",60));
			_arraylist.Add("CustGrade");
			_column_list.Add("CustGrade","客户等级");
			_list.Add("CustGrade",new CTableColumn("CustGrade","DictCustGrade","VarChar",61));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","客户业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",62));
			_arraylist.Add("HideImport");
			_column_list.Add("HideImport","客户是否隐藏重要字段");
			_list.Add("HideImport",new CTableColumn("HideImport","","Char",63));
			_arraylist.Add("TrackRead");
			_column_list.Add("TrackRead","阅读追踪");
			_list.Add("TrackRead",new CTableColumn("TrackRead","","Char",64));
			_arraylist.Add("ReadNum");
			_column_list.Add("ReadNum","阅读次数");
			_list.Add("ReadNum",new CTableColumn("ReadNum","","Int",65));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",66));
			// Last registered column, ordinal 67; a new column continues at 68 and needs both a
			// static property and these three entries with matching arguments.
			_arraylist.Add("ModifyMailID");
			_column_list.Add("ModifyMailID","修改的源邮件ID");
			_list.Add("ModifyMailID",new CTableColumn("ModifyMailID","","Int",67));
		}
		/// <summary>
		/// Returns a new object rather than a shared one, so collections built for one query start
		/// empty for the next.
		/// </summary>
		public static CQueryPara_20036 Instance()
		{
			return new CQueryPara_20036();
		}
		/// <summary>
		/// Registers a filter condition: column, value text and comparison mark, later written into
		/// the where clause as "name operator value".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the enum overload. The int is cast to OperationMark without a range check, and a
		/// C# enum cast accepts values that match no defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Registers an output column. v_showcolumname becomes the alias after "as" in the select
		/// list, e.g. Subject with alias Title gives "Subject as Title".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));

		}
		
		/// <summary>
		/// Registers an output column without an explicit alias; the alias the query later writes
		/// comes from whatever ShowColumName CQueryShowPara.Instance gives it.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		
		}
		
		/// <summary>
		/// Convenience form that builds a connection from the current environment's connection
		/// string. The using block disposes the connection once the inner Query returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort, v_connection);
			}
		}
		/// <summary>
		/// Builds the full SQL as select part, where part and sort, then runs it on the given
		/// connection. Show and where entries are read through ParaDescription; the connection's
		/// lifetime belongs to the caller.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			System.Text.StringBuilder v_showsql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
			string[] v_sk = ParaDescription.ShowKeys;
			string[] v_wk = ParaDescription.WhereKeys;
			// With no show entries, the else branch selects every view column.
			if (v_sk.Length > 0)
			{
				v_showsql.Append("select ");
				for (int i = 0; i < v_sk.Length; i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_sk[i]);
					// Each show entry adds "name as alias," with a trailing comma. For ID aliased
					// A and Subject aliased B this gives "select ID as A,Subject as B," before
					// trimming.
					v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Drops the final comma, giving "select ID as A,Subject as B", so the from clause
				// can follow directly.
				v_showsql.Remove(v_showsql.Length - 1, 1);
				v_showsql.Append(" from vEmailInfo with (nolock) ");
			}
			else
			{
				v_showsql.Append("select * from vEmailInfo with (nolock) ");
			}
			// Conditions are joined with "and" only; nothing here builds "or" between registered
			// conditions.
			if (v_wk.Length > 0)
			{
				v_wheresql.Append(" where ");
				for (int i = 0; i < v_wk.Length; i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wk[i]);
					// The value text is inserted exactly as given, so a text value has to arrive
					// already quoted. For ID with value 5 and Subject with value 'x', the loop
					// gives "ID op 5 and Subject op 'x' and ", where op is the text
					// ConvertClass.ConvertOperationMark returns for each mark.
					v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Removes the last four characters, "and ", from the trailing " and ". The example
				// becomes " where ID op 5 and Subject op 'x' " with one space left at the end.
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			// OtherWhere is free condition text from the base class, appended verbatim after the
			// registered conditions.
			if (this.OtherWhere.Trim() != "")
			{
				if (v_wheresql.Length > 0)
				{
					// Registered conditions already produced the where keyword, so the extra text
					// joins with "and".
					v_wheresql.Append(" and " + OtherWhere);
				}
				else
				{
					// No registered conditions, so the extra text opens the where clause on its
					// own.
					v_wheresql.Append(" where " + OtherWhere);
				}
			}
			// v_sort is appended verbatim after a single space, so it must carry its own keyword,
			// e.g. "order by RecDate desc"; an empty string leaves the statement unsorted.
			DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort,v_connection);
			return v_dt;
		}
		/// <summary>
		/// Paged convenience form: opens no connection of its own beyond constructing one from the
		/// environment and disposing it after the inner call returns. The out count is set to 0
		/// first because C# requires out parameters to be assigned on every path.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex, v_sort,v_orderdirection,out o_allrecord_cnt, v_connection);
			}
		}
		/// <summary>
		/// Unlike the unpaged Query, this builds only fragments: a bare column list, a condition
		/// without the where keyword, and the sort expression. CSqlServerDataQueryAcess.Run
		/// assembles them for the requested page and reports the total through the ref count.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Direction is added as a suffix only when it is not none. For v_sort "RecDate" and
			// desc the sort becomes "RecDate desc"; with none it stays "RecDate", so here v_sort
			// is a column expression without "order by".
			if (v_orderdirection != OrderDirection.none)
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
			// Same loops as the unpaged Query, but without the "select", "from" and "where"
			// keywords, since Run receives the view name and the fragments separately.
			StringBuilder v_showsql = new StringBuilder();
			StringBuilder v_wheresql = new StringBuilder();
			string[] v_sk = ParaDescription.ShowKeys;
			string[] v_wk = ParaDescription.WhereKeys;
			if (v_sk.Length > 0)
			{
				for (int i = 0; i < v_sk.Length; i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_sk[i]);
					v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_showsql.Remove(v_showsql.Length - 1, 1);
			}
			else
			{
				// With no show entries, "*" is passed as the column list, returning all view
				// columns.
				v_showsql.Append("*");
			}
			if (v_wk.Length > 0)
			{
				for (int i = 0; i < v_wk.Length; i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wk[i]);
					// Same joining as the unpaged Query: "ID op 5 and " per condition, with the
					// value inserted unquoted and exactly as supplied.
					v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Trims the final "and ", leaving a condition such as "ID op 5 " with no where
				// prefix.
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			if (this.OtherWhere.Trim() != "")
			{
				if (v_wheresql.Length > 0)
				{
					v_wheresql.Append(" and " + this.OtherWhere);
				}
				else
				{
					// With no registered conditions, OtherWhere alone becomes the whole condition,
					// again with no where keyword.
					v_wheresql.Append(this.OtherWhere);
				}
			}
			// Run receives the view name, condition, column list, sort, page size and page index.
			// o_allrecord_cnt is passed by reference so Run can replace the 0 set earlier with the
			// total row count.
			DataTable v_dt =  CSqlServerDataQueryAcess.Instance().Run(@"vEmailInfo",v_wheresql.ToString(),v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_dt;
		}
	}
}
