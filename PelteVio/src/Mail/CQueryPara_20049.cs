/*
 * Builds and runs SELECT queries against the Email_SetSelf mail-settings table and returns the
 * rows as a DataTable. Static properties and a private constructor describe the table's 36 columns
 * by name, SQL type and ordinal, and the constructor also stores display labels for them. The Add
 * overloads record either a condition (column, value, operator) or an output column (optionally
 * aliased) in the parameter collection. The Query overloads read the show and where keys from
 * ParaDescription, join them into SQL text with OtherWhere, and pass it to
 * CSqlServerDataQueryAcess, either as one full statement or as separate pieces for a paged run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Mail
{
	///<summary>
	///@description Email_SetSelf 数据库查询参数对象类
	///相关业务表名：Email_SetSelf，
	///</summary>
	public class CQueryPara_20049 : CQueryParaBase
	{
		///<summary>
		/// 操作员。Parameter为 OpCode
		///</summary>
		public static CTableColumn OpCode
		{
			// Each getter returns a new CTableColumn on every call, with the same name, type and
			// ordinal as the matching entry the constructor puts in _list. Ordinals run 1 to 36 in
			// declaration order.
			get{ return new CTableColumn("OpCode","","VarChar",1); }
		}
		///<summary>
		/// 标记已读间隔（秒）。Parameter为 TagReadnum
		///</summary>
		public static CTableColumn TagReadnum
		{
			get{ return new CTableColumn("TagReadnum","","Int",2); }
		}
		///<summary>
		/// 标记已读类型。Parameter为 TagReadType
		///</summary>
		public static CTableColumn TagReadType
		{
			get{ return new CTableColumn("TagReadType","","Int",3); }
		}
		///<summary>
		/// 浏览邮箱时定位在。Parameter为 BoxLocalType
		///</summary>
		public static CTableColumn BoxLocalType
		{
			get{ return new CTableColumn("BoxLocalType","","Int",4); }
		}
		///<summary>
		/// 自动接收间隔。Parameter为 AutoRecNum
		///</summary>
		public static CTableColumn AutoRecNum
		{
			get{ return new CTableColumn("AutoRecNum","","Int",5); }
		}
		///<summary>
		/// 自动接收。Parameter为 AutoRec
		///</summary>
		public static CTableColumn AutoRec
		{
			get{ return new CTableColumn("AutoRec","","Char",6); }
		}
		///<summary>
		/// 自动代收。Parameter为 AutoRecOther
		///</summary>
		public static CTableColumn AutoRecOther
		{
			get{ return new CTableColumn("AutoRecOther","","Char",7); }
		}
		///<summary>
		/// 自动发送间隔时间。Parameter为 AutoSendNum
		///</summary>
		public static CTableColumn AutoSendNum
		{
			get{ return new CTableColumn("AutoSendNum","","Int",8); }
		}
		///<summary>
		/// 自动发送。Parameter为 AutoSend
		///</summary>
		public static CTableColumn AutoSend
		{
			get{ return new CTableColumn("AutoSend","","Char",9); }
		}
		///<summary>
		/// 启动程序时自动发送。Parameter为 AutoSendStart
		///</summary>
		public static CTableColumn AutoSendStart
		{
			get{ return new CTableColumn("AutoSendStart","","Char",10); }
		}
		///<summary>
		/// 启动自动接收。Parameter为 AutoRecStart
		///</summary>
		public static CTableColumn AutoRecStart
		{
			get{ return new CTableColumn("AutoRecStart","","Char",11); }
		}
		///<summary>
		/// 保存间隔。Parameter为 AutoSaveNum
		///</summary>
		public static CTableColumn AutoSaveNum
		{
			get{ return new CTableColumn("AutoSaveNum","","Int",12); }
		}
		///<summary>
		/// 自动保存正文。Parameter为 AutoSave
		///</summary>
		public static CTableColumn AutoSave
		{
			get{ return new CTableColumn("AutoSave","","Char",13); }
		}
		///<summary>
		/// 自动加入追踪。Parameter为 AutoAddTrace
		///</summary>
		public static CTableColumn AutoAddTrace
		{
			get{ return new CTableColumn("AutoAddTrace","","Char",14); }
		}
		///<summary>
		/// 发送后自动归并。Parameter为 AutoSendedMerger
		///</summary>
		public static CTableColumn AutoSendedMerger
		{
			get{ return new CTableColumn("AutoSendedMerger","","Char",15); }
		}
		///<summary>
		/// 回复后自动取消追踪。Parameter为 CancelTraceAfterRe
		///</summary>
		public static CTableColumn CancelTraceAfterRe
		{
			get{ return new CTableColumn("CancelTraceAfterRe","","Char",16); }
		}
		///<summary>
		/// 默认追踪天数。Parameter为 Tracedays
		///</summary>
		public static CTableColumn Tracedays
		{
			get{ return new CTableColumn("Tracedays","","Int",17); }
		}
		///<summary>
		/// 新建默认签名。Parameter为 DefSignNew
		///</summary>
		public static CTableColumn DefSignNew
		{
			get{ return new CTableColumn("DefSignNew","","Int",18); }
		}
		///<summary>
		/// 回复默认签名。Parameter为 DefSignRe
		///</summary>
		public static CTableColumn DefSignRe
		{
			get{ return new CTableColumn("DefSignRe","","Int",19); }
		}
		///<summary>
		/// 转发默认签名。Parameter为 DefSignFw
		///</summary>
		public static CTableColumn DefSignFw
		{
			get{ return new CTableColumn("DefSignFw","","Int",20); }
		}
		///<summary>
		/// 对发送邮件需要回执。Parameter为 Notify
		///</summary>
		public static CTableColumn Notify
		{
			get{ return new CTableColumn("Notify","","Char",21); }
		}
		///<summary>
		/// 收到邮件回执处理方式。Parameter为 NotiType
		///</summary>
		public static CTableColumn NotiType
		{
			get{ return new CTableColumn("NotiType","","Int",22); }
		}
		///<summary>
		/// 回执内容模板。Parameter为 NotifyContent
		///</summary>
		public static CTableColumn NotifyContent
		{
			// NotifyContent and OpCode are the only VarChar columns. The others are Int for
			// counts, intervals and ids, or Char for flags.
			get{ return new CTableColumn("NotifyContent","","VarChar",23); }
		}
		///<summary>
		/// 未分组时可拖动为树结构。Parameter为 CanDragTree
		///</summary>
		public static CTableColumn CanDragTree
		{
			get{ return new CTableColumn("CanDragTree","","Char",24); }
		}
		///<summary>
		/// 默认Smtp。Parameter为 DefSmtp
		///</summary>
		public static CTableColumn DefSmtp
		{
			get{ return new CTableColumn("DefSmtp","","Int",25); }
		}
		///<summary>
		/// 退出时检查未发邮件。Parameter为 CheckOnExit
		///</summary>
		public static CTableColumn CheckOnExit
		{
			get{ return new CTableColumn("CheckOnExit","","Char",26); }
		}
		///<summary>
		/// 收到邮件后播放提示音。Parameter为 PlayMsg
		///</summary>
		public static CTableColumn PlayMsg
		{
			get{ return new CTableColumn("PlayMsg","","Char",27); }
		}
		///<summary>
		/// 回复时自动选择smtp。Parameter为 ReAutoSmtp
		///</summary>
		public static CTableColumn ReAutoSmtp
		{
			get{ return new CTableColumn("ReAutoSmtp","","Char",28); }
		}
		///<summary>
		/// 新建默认模板ID。Parameter为 DefModalNew
		///</summary>
		public static CTableColumn DefModalNew
		{
			get{ return new CTableColumn("DefModalNew","","Int",29); }
		}
		///<summary>
		/// 回复默认模板ID。Parameter为 DefModalRe
		///</summary>
		public static CTableColumn DefModalRe
		{
			get{ return new CTableColumn("DefModalRe","","Int",30); }
		}
		///<summary>
		/// 转发默认摸板ID。Parameter为 DefModalFW
		///</summary>
		public static CTableColumn DefModalFW
		{
			get{ return new CTableColumn("DefModalFW","","Int",31); }
		}
		///<summary>
		/// 抄送来的邮件按收件人判断。Parameter为 BccMergeByToAddr
		///</summary>
		public static CTableColumn BccMergeByToAddr
		{
			get{ return new CTableColumn("BccMergeByToAddr","","Char",32); }
		}
		///<summary>
		/// 允许归并到下属。Parameter为 MergeToChild
		///</summary>
		public static CTableColumn MergeToChild
		{
			get{ return new CTableColumn("MergeToChild","","Char",33); }
		}
		///<summary>
		/// 接收时同时刷新收件箱。Parameter为 RefreshWhenRec
		///</summary>
		public static CTableColumn RefreshWhenRec
		{
			get{ return new CTableColumn("RefreshWhenRec","","Char",34); }
		}
		///<summary>
		/// SORTID。Parameter为 SORTID
		///</summary>
		public static CTableColumn SORTID
		{
			get{ return new CTableColumn("SORTID","","Int",35); }
		}
		///<summary>
		/// Status。Parameter为 Status
		///</summary>
		public static CTableColumn Status
		{
			get{ return new CTableColumn("Status","","Char",36); }
		}
		
		/// <summary>
        ///Email_SetSelf查询参数构造函数
        /// </summary>
        private CQueryPara_20049()
        {
			// The constructor is private, so Instance is the only way to get an object. Each call
			// fills fresh tables for that object.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			// _column_list maps each column name to its display label, and _list maps it to its
			// CTableColumn. _arraylist keeps the names in insertion order, which neither Hashtable
			// preserves.
			_column_list=new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname="Email_SetSelf";
			// Each column takes three Adds under the same key. Hashtable.Add throws
			// ArgumentException on a duplicate key, so listing a column twice makes construction
			// fail.
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",1));
			_arraylist.Add("TagReadnum");
			_column_list.Add("TagReadnum","标记已读间隔（秒）");
			_list.Add("TagReadnum",new CTableColumn("TagReadnum","","Int",2));
			_arraylist.Add("TagReadType");
			_column_list.Add("TagReadType","标记已读类型");
			_list.Add("TagReadType",new CTableColumn("TagReadType","","Int",3));
			_arraylist.Add("BoxLocalType");
			_column_list.Add("BoxLocalType","浏览邮箱时定位在");
			_list.Add("BoxLocalType",new CTableColumn("BoxLocalType","","Int",4));
			_arraylist.Add("AutoRecNum");
			_column_list.Add("AutoRecNum","自动接收间隔");
			_list.Add("AutoRecNum",new CTableColumn("AutoRecNum","","Int",5));
			_arraylist.Add("AutoRec");
			_column_list.Add("AutoRec","自动接收");
			_list.Add("AutoRec",new CTableColumn("AutoRec","","Char",6));
			_arraylist.Add("AutoRecOther");
			_column_list.Add("AutoRecOther","自动代收");
			_list.Add("AutoRecOther",new CTableColumn("AutoRecOther","","Char",7));
			_arraylist.Add("AutoSendNum");
			_column_list.Add("AutoSendNum","自动发送间隔时间");
			_list.Add("AutoSendNum",new CTableColumn("AutoSendNum","","Int",8));
			_arraylist.Add("AutoSend");
			_column_list.Add("AutoSend","自动发送");
			_list.Add("AutoSend",new CTableColumn("AutoSend","","Char",9));
			_arraylist.Add("AutoSendStart");
			_column_list.Add("AutoSendStart","启动程序时自动发送");
			_list.Add("AutoSendStart",new CTableColumn("AutoSendStart","","Char",10));
			_arraylist.Add("AutoRecStart");
			_column_list.Add("AutoRecStart","启动自动接收");
			_list.Add("AutoRecStart",new CTableColumn("AutoRecStart","","Char",11));
			_arraylist.Add("AutoSaveNum");
			_column_list.Add("AutoSaveNum","保存间隔");
			_list.Add("AutoSaveNum",new CTableColumn("AutoSaveNum","","Int",12));
			_arraylist.Add("AutoSave");
			_column_list.Add("AutoSave","自动保存正文");
			_list.Add("AutoSave",new CTableColumn("AutoSave","","Char",13));
			_arraylist.Add("AutoAddTrace");
			_column_list.Add("AutoAddTrace","自动加入追踪");
			_list.Add("AutoAddTrace",new CTableColumn("AutoAddTrace","","Char",14));
			_arraylist.Add("AutoSendedMerger");
			_column_list.Add("AutoSendedMerger","发送后自动归并");
			_list.Add("AutoSendedMerger",new CTableColumn("AutoSendedMerger","","Char",15));
			_arraylist.Add("CancelTraceAfterRe");
			_column_list.Add("CancelTraceAfterRe","回复后自动取消追踪");
			_list.Add("CancelTraceAfterRe",new CTableColumn("CancelTraceAfterRe","","Char",16));
			_arraylist.Add("Tracedays");
			_column_list.Add("Tracedays","默认追踪天数");
			_list.Add("Tracedays",new CTableColumn("Tracedays","","Int",17));
			_arraylist.Add("DefSignNew");
			_column_list.Add("DefSignNew","新建默认签名");
			_list.Add("DefSignNew",new CTableColumn("DefSignNew","","Int",18));
			_arraylist.Add("DefSignRe");
			_column_list.Add("DefSignRe","回复默认签名");
			_list.Add("DefSignRe",new CTableColumn("DefSignRe","","Int",19));
			_arraylist.Add("DefSignFw");
			_column_list.Add("DefSignFw","转发默认签名");
			_list.Add("DefSignFw",new CTableColumn("DefSignFw","","Int",20));
			_arraylist.Add("Notify");
			_column_list.Add("Notify","对发送邮件需要回执");
			_list.Add("Notify",new CTableColumn("Notify","","Char",21));
			_arraylist.Add("NotiType");
			_column_list.Add("NotiType","收到邮件回执处理方式");
			_list.Add("NotiType",new CTableColumn("NotiType","","Int",22));
			_arraylist.Add("NotifyContent");
			_column_list.Add("NotifyContent","回执内容模板");
			_list.Add("NotifyContent",new CTableColumn("NotifyContent","","VarChar",23));
			_arraylist.Add("CanDragTree");
			_column_list.Add("CanDragTree","未分组时可拖动为树结构");
			_list.Add("CanDragTree",new CTableColumn("CanDragTree","","Char",24));
			_arraylist.Add("DefSmtp");
			_column_list.Add("DefSmtp","默认Smtp");
			_list.Add("DefSmtp",new CTableColumn("DefSmtp","","Int",25));
			_arraylist.Add("CheckOnExit");
			_column_list.Add("CheckOnExit","退出时检查未发邮件");
			_list.Add("CheckOnExit",new CTableColumn("CheckOnExit","","Char",26));
			_arraylist.Add("PlayMsg");
			_column_list.Add("PlayMsg","收到邮件后播放提示音");
			_list.Add("PlayMsg",new CTableColumn("PlayMsg","","Char",27));
			_arraylist.Add("ReAutoSmtp");
			_column_list.Add("ReAutoSmtp","回复时自动选择smtp");
			_list.Add("ReAutoSmtp",new CTableColumn("ReAutoSmtp","","Char",28));
			_arraylist.Add("DefModalNew");
			_column_list.Add("DefModalNew","新建默认模板ID");
			_list.Add("DefModalNew",new CTableColumn("DefModalNew","","Int",29));
			_arraylist.Add("DefModalRe");
			_column_list.Add("DefModalRe","回复默认模板ID");
			_list.Add("DefModalRe",new CTableColumn("DefModalRe","","Int",30));
			_arraylist.Add("DefModalFW");
			_column_list.Add("DefModalFW","转发默认摸板ID");
			_list.Add("DefModalFW",new CTableColumn("DefModalFW","","Int",31));
			_arraylist.Add("BccMergeByToAddr");
			_column_list.Add("BccMergeByToAddr","抄送来的邮件按收件人判断");
			_list.Add("BccMergeByToAddr",new CTableColumn("BccMergeByToAddr","","Char",32));
			_arraylist.Add("MergeToChild");
			_column_list.Add("MergeToChild","允许归并到下属");
			_list.Add("MergeToChild",new CTableColumn("MergeToChild","","Char",33));
			_arraylist.Add("RefreshWhenRec");
			_column_list.Add("RefreshWhenRec","接收时同时刷新收件箱");
			_list.Add("RefreshWhenRec",new CTableColumn("RefreshWhenRec","","Char",34));
			_arraylist.Add("SORTID");
			_column_list.Add("SORTID","SORTID");
			_list.Add("SORTID",new CTableColumn("SORTID","","Int",35));
			_arraylist.Add("Status");
			_column_list.Add("Status","Status");
			_list.Add("Status",new CTableColumn("Status","","Char",36));
        }
        /// <summary>
        ///Email_SetSelf查询参数构造函数
        /// </summary>
		public static CQueryPara_20049 Instance()
		{
			// Returns a new instance on every call, so conditions added to one object do not
			// appear in another object's maps.
			return new CQueryPara_20049();
		}
		/// <summary>
		/// Records a condition column, value and operator. Query later reads it back through
		/// ParaDescription.WhereKeys and joins it to the other conditions with "and".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
			// A C# enum cast does not check range, so any int is passed on as an OperationMark,
			// even one with no named member.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Records an output column with an alias. Query renders it as "Name as alias".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		public override void Add(CTableColumn v_columnname)
		{
			// Records an output column with no alias argument. How it renders depends on what
			// CQueryShowPara.Instance stores as ShowColumName.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		public override DataTable Query(string v_sort)
		{
			// Opens no connection here. It only creates one from the current environment's
			// connection string and disposes it when the inner Query returns, including when it
			// throws.
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			    // The DataTable is returned from inside the using block, so the caller gets it
			    // after the connection is disposed.
			    return Query(v_sort,conn);
			}
		}
		
		public override DataTable Query(string v_sort , SqlConnection v_connection) 
		{
            // Builds the whole statement as text: the select list plus "from" in one builder, and
            // the where clause in the other. v_sort is appended verbatim after a space, so it must
            // carry its own "order by" keyword if it is not empty.
            StringBuilder showkeysb = new StringBuilder();
            StringBuilder wherekeysb = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
			// With no show keys the query selects every column with "*". Otherwise only the
			// recorded columns are selected, under their aliases.
			if (showkeys.Length > 0)
            {
				showkeysb.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
					// Example: one show key OpCode with alias op appends "OpCode as op,". The
					// Remove below then drops the final comma, giving "select OpCode as op".
					showkeysb.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}
				showkeysb.Remove(showkeysb.Length - 1, 1);
				// Both branches read the table with the nolock hint.
				showkeysb.Append(" from Email_SetSelf with (nolock) ");
			}
			else
			{
				showkeysb.Append("select * from Email_SetSelf with (nolock) ");
			}
			if (wherekeys.Length > 0)
            {
                wherekeysb.Append(" where ");
           	 	for (int i = 0; i < wherekeys.Length; i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(wherekeys[i]);
					// ColumValue is inserted as given, so a string value must already carry its
					// SQL quotes. Each condition ends with " and ".
					wherekeysb.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				// Removing the last four characters cuts "and " from the final " and ". Example:
				// "OpCode = 'x' and " becomes "OpCode = 'x' " with one trailing space.
				wherekeysb.Remove(wherekeysb.Length - 4, 4);
			}
			// OtherWhere is raw condition text. It is joined with "and" after the recorded
			// conditions, or opens the clause with " where " when there are none.
			if (OtherWhere.Trim()!= "")
			{
				if (wherekeysb.Length>0)
				{
					wherekeysb.Append(" and "+OtherWhere);
				}
				else
				{
					wherekeysb.Append(" where "+OtherWhere);
				}
			}
			// Runs the concatenated statement on the caller's connection. Example: with no keys,
			// no OtherWhere and v_sort "order by SORTID", the text is "select * from Email_SetSelf
			// with (nolock)  order by SORTID".
			DataTable dt =  CSqlServerDataQueryAcess.Instance().Run(showkeysb.ToString()+wherekeysb.ToString() + " "+v_sort,v_connection);
			
			return dt;
		}
		
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt) 
		{
			// Out parameters must be assigned before return. The inner overload sets the real
			// total.
			o_allrecord_cnt = 0;
			// Same connection handling as the unpaged overload: the connection is created here and
			// disposed after the paged Query returns.
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			    return Query(v_pagesize,v_pageindex ,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// OrderDirection.none leaves v_sort untouched. Otherwise a direction word is appended,
			// so here v_sort is a bare sort expression. Example: "SORTID" with desc becomes
			// "SORTID desc".
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort+" desc";
				}
				else
				{
				    v_sort = v_sort+" asc";
				}
			}
			// Unlike the unpaged overload, these builders hold only the column list and the
			// condition, without "select", "from" or "where". The table name is passed to Run
			// separately.
			StringBuilder showkeysb = new StringBuilder();
            StringBuilder wherekeysb = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
			if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
					showkeysb.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName +",");
				}
				showkeysb.Remove(showkeysb.Length - 1, 1);
			}
			else
			{
				// With no show keys, "*" is passed as the column list.
				showkeysb.Append("*");
			}
			if (wherekeys.Length > 0)
            {
           	 	for (int i = 0; i < wherekeys.Length; i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(wherekeys[i]);
					wherekeysb.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				// Same trimming as the unpaged overload: the trailing "and " goes and one space
				// remains.
				wherekeysb.Remove(wherekeysb.Length - 4, 4);
			}
			if (OtherWhere.Trim()!= "")
			{
				if (wherekeysb.Length>0)
				{
					wherekeysb.Append(" and "+OtherWhere);
				}
				else
				{
					// No " where " prefix here, because Run receives the condition as a separate
					// argument.
					wherekeysb.Append(OtherWhere);
				}
			}
			// The paged Run takes the table name, condition, column list, sort, page size and page
			// index, and writes the total row count into o_allrecord_cnt by ref. That count is
			// what the caller receives.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("Email_SetSelf",
				wherekeysb.ToString(), showkeysb.ToString(),
				v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
		}
	}
}
