/*
 * Describes the columns of the view v_MessGetRecordAct and builds SQL select statements against it
 * from display and filter parameters gathered on an instance. Each static column property returns
 * a new CTableColumn carrying the column name, an empty second argument, a SQL type name and a
 * number. The private constructor fills three lookups keyed by the same column names. Callers get
 * an instance through Instance(), register display columns and filter conditions with the Add
 * overloads, then call a Query overload. The unpaged overloads concatenate full SQL text and run
 * it; the paged overloads hand the view name, filter body, column list and sort to a paging Run
 * call that also reports the total row count.
 */
namespace PelteVio.Message
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using DataComponent.SqlServer;
	using EvlaRa.DataLib;
	using System.Text;
	using EvlaRa.WebAppPlat;
	
	#region  类名: 消息获取查询
	/// <summary>
	/// 消息获取查询
	/// </summary>
	public class CQueryPara_150075 : CQueryParaBase
	{
		#region  公共属性
		/// <summary>
		/// ID
		/// 1
		/// </summary>
		public static CTableColumn ID
		{
			// Every column getter below works the same way: it builds a new CTableColumn on each
			// read, so two reads give two distinct objects with equal contents. The type name and
			// number match the entry the constructor puts into _list for the same key.
			get
			{
				return new CTableColumn("ID","", "Int", 1);
			}
		}
		
		/// <summary>
		/// 消息类型
		/// 2
		/// </summary>
		public static CTableColumn MsgType
		{
			get
			{
				return new CTableColumn("MsgType","", "Int", 2);
			}
		}
		
		/// <summary>
		/// 创建者
		/// 5
		/// </summary>
		public static CTableColumn CreateUser
		{
			get
			{
				return new CTableColumn("CreateUser","", "VarChar", 5);
			}
		}
		
		/// <summary>
		/// 主题
		/// 6
		/// </summary>
		public static CTableColumn Subject
		{
			get
			{
				return new CTableColumn("Subject","", "VarChar", 6);
			}
		}
		
		/// <summary>
		/// 内容
		/// 7
		/// </summary>
		public static CTableColumn Content
		{
			get
			{
				return new CTableColumn("Content","", "VarChar", 7);
			}
		}
		
		/// <summary>
		/// 创建时间
		/// 8
		/// </summary>
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","", "DateTime", 8);
			}
		}
		
		/// <summary>
		/// 发送标志
		/// 9
		/// </summary>
		public static CTableColumn IsSend
		{
			get
			{
				return new CTableColumn("IsSend","", "Char", 9);
			}
		}
		
		/// <summary>
		/// MsgID
		/// 13
		/// </summary>
		public static CTableColumn MsgID
		{
			get
			{
				return new CTableColumn("MsgID","", "Int", 13);
			}
		}
		
		/// <summary>
		/// ParentID
		/// 14
		/// </summary>
		public static CTableColumn ParentID
		{
			get
			{
				return new CTableColumn("ParentID","", "Int", 14);
			}
		}
		
		/// <summary>
		/// ToUser
		/// 15
		/// </summary>
		public static CTableColumn ToUser
		{
			get
			{
				return new CTableColumn("ToUser","", "VarChar", 15);
			}
		}
		
		/// <summary>
		/// IsRead
		/// 16
		/// </summary>
		public static CTableColumn IsRead
		{
			get
			{
				return new CTableColumn("IsRead","", "Char", 16);
			}
		}
		
		/// <summary>
		/// ReadTime
		/// 17
		/// </summary>
		public static CTableColumn ReadTime
		{
			get
			{
				return new CTableColumn("ReadTime","", "DateTime", 17);
			}
		}
		
		/// <summary>
		/// StartTime
		/// 18
		/// </summary>
		public static CTableColumn StartTime
		{
			get
			{
				return new CTableColumn("StartTime","", "DateTime", 18);
			}
		}
		
		/// <summary>
		/// EndTime
		/// 19
		/// </summary>
		public static CTableColumn EndTime
		{
			get
			{
				return new CTableColumn("EndTime","", "DateTime", 19);
			}
		}
		
		/// <summary>
		/// FinishTime
		/// 20
		/// </summary>
		public static CTableColumn FinishTime
		{
			get
			{
				return new CTableColumn("FinishTime","", "DateTime", 20);
			}
		}
		
		/// <summary>
		/// IsReminder
		/// 21
		/// </summary>
		public static CTableColumn IsReminder
		{
			get
			{
				return new CTableColumn("IsReminder","", "Char", 21);
			}
		}
		
		/// <summary>
		/// ReminderTime
		/// 22
		/// </summary>
		public static CTableColumn ReminderTime
		{
			get
			{
				return new CTableColumn("ReminderTime","", "DateTime", 22);
			}
		}
		
		/// <summary>
		/// ReminderUnit
		/// 23
		/// </summary>
		public static CTableColumn ReminderUnit
		{
			get
			{
				return new CTableColumn("ReminderUnit","", "Int", 23);
			}
		}
		
		/// <summary>
		/// ReminderCount
		/// 24
		/// </summary>
		public static CTableColumn ReminderCount
		{
			get
			{
				return new CTableColumn("ReminderCount","", "Int", 24);
			}
		}
		
		/// <summary>
		/// RepeatReminder
		/// 25
		/// </summary>
		public static CTableColumn RepeatReminder
		{
			get
			{
				return new CTableColumn("RepeatReminder","", "Char", 25);
			}
		}
		
		/// <summary>
		/// RepeatInterval
		/// 26
		/// </summary>
		public static CTableColumn RepeatInterval
		{
			get
			{
				return new CTableColumn("RepeatInterval","", "Int", 26);
			}
		}
		
		/// <summary>
		/// ExecStatus
		/// 27
		/// </summary>
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus","", "Char", 27);
			}
		}
		
		/// <summary>
		/// MsgColor
		/// 28
		/// </summary>
		public static CTableColumn MsgColor
		{
			get
			{
				return new CTableColumn("MsgColor","", "Int", 28);
			}
		}
		
		/// <summary>
		/// ModuleNo
		/// 29
		/// </summary>
		public static CTableColumn ModuleNo
		{
			get
			{
				return new CTableColumn("ModuleNo","", "VarChar", 29);
			}
		}
		
		/// <summary>
		/// Guid
		/// 29
		/// </summary>
		public static CTableColumn Guid
		{
			get
			{
				// Guid carries type VarChar and number 29, the same number ModuleNo uses; in the
				// constructor it gets an empty display label in _column_list.
				return new CTableColumn("Guid","", "VarChar", 29);
			}
		}
		
		/// <summary>
		/// LocateId
		/// 30
		/// </summary>
		public static CTableColumn LocateId
		{
			get
			{
				return new CTableColumn("LocateId","", "Int", 30);
			}
		}
		
		/// <summary>
		/// ToUserList
		/// 31
		/// </summary>
		public static CTableColumn ToUserList
		{
			get
			{
				return new CTableColumn("ToUserList","", "VarChar", 31);
			}
		}
		
		/// <summary>
		/// ExecLvl
		/// 32
		/// </summary>
		public static CTableColumn ExecLvl
		{
			get
			{
				return new CTableColumn("ExecLvl","", "VarChar", 32);
			}
		}
		
		/// <summary>
		/// ExecType
		/// 33
		/// </summary>
		public static CTableColumn ExecType
		{
			get
			{
				return new CTableColumn("ExecType","", "VarChar", 33);
			}
		}
		
		/// <summary>
		/// planCharacter
		/// 34
		/// </summary>
		public static CTableColumn planCharacter
		{
			get
			{
				return new CTableColumn("planCharacter","", "VarChar", 34);
			}
		}
		
		/// <summary>
		/// 批注内容
		/// 34
		/// </summary>
		public static CTableColumn AnnotationContent
		{
			get
			{
				return new CTableColumn("AnnotationContent","", "VarChar", 34);
			}
		}
		
		/// <summary>
		/// FinishSerial
		/// 35
		/// </summary>
		public static CTableColumn FinishSerial
		{
			get
			{
				return new CTableColumn("FinishSerial","", "Int", 35);
			}
		}
		
		/// <summary>
		/// 批注人
		/// 35
		/// </summary>
		public static CTableColumn AnnotationPer
		{
			get
			{
				return new CTableColumn("AnnotationPer","", "VarChar", 35);
			}
		}
		
		/// <summary>
		/// NoFnshSerial
		/// 36
		/// </summary>
		public static CTableColumn NoFnshSerial
		{
			get
			{
				return new CTableColumn("NoFnshSerial","", "Int", 36);
			}
		}
		
		/// <summary>
		/// 是否委派
		/// 37
		/// </summary>
		public static CTableColumn IsAssign
		{
			get
			{
				return new CTableColumn("IsAssign","", "Char", 37);
			}
		}
		#endregion
		#region  构造函数
		/// <summary>
		/// Private, so Instance() is the only way to create the object; the fields assigned here
		/// are not declared in this class and come from CQueryParaBase.
		/// </summary>
		private  CQueryPara_150075()
		{
			// The Add overloads below push every show and where parameter into this collection.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList(); 
			// The Query overloads write the same view name as literal text, so renaming the view
			// means changing it here and in each query string.
			_viewname = "v_MessGetRecordAct";		
			// Every column is registered in three steps with one key: the name goes into
			// _arraylist, which keeps registration order since Hashtable has none; the display
			// label goes into _column_list; the descriptor goes into _list. Hashtable.Add throws
			// ArgumentException on a repeated key, so registering the same name twice makes the
			// constructor fail. Keys must match the names the static properties return.
			_arraylist.Add("ID");						//ID
			_column_list.Add("ID","ID");
			_list.Add("ID", new CTableColumn("ID","", "Int", 1));
			_arraylist.Add("MsgType");						//消息类型
			_column_list.Add("MsgType","消息类型");
			_list.Add("MsgType", new CTableColumn("MsgType","", "Int", 2));
			_arraylist.Add("CreateUser");						//创建者
			_column_list.Add("CreateUser","创建者");
			_list.Add("CreateUser", new CTableColumn("CreateUser","", "VarChar", 5));
			_arraylist.Add("Subject");						//主题
			_column_list.Add("Subject","主题");
			_list.Add("Subject", new CTableColumn("Subject","", "VarChar", 6));
			_arraylist.Add("Content");						//内容
			_column_list.Add("Content","内容");
			_list.Add("Content", new CTableColumn("Content","", "VarChar", 7));
			_arraylist.Add("CreateTime");						//创建时间
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime", new CTableColumn("CreateTime","", "DateTime", 8));
			_arraylist.Add("IsSend");						//发送标志
			_column_list.Add("IsSend","发送标志");
			_list.Add("IsSend", new CTableColumn("IsSend","", "Char", 9));
			_arraylist.Add("MsgID");						//MsgID
			_column_list.Add("MsgID","MsgID");
			_list.Add("MsgID", new CTableColumn("MsgID","", "Int", 13));
			_arraylist.Add("ParentID");						//ParentID
			_column_list.Add("ParentID","ParentID");
			_list.Add("ParentID", new CTableColumn("ParentID","", "Int", 14));
			_arraylist.Add("ToUser");						//ToUser
			_column_list.Add("ToUser","ToUser");
			_list.Add("ToUser", new CTableColumn("ToUser","", "VarChar", 15));
			_arraylist.Add("IsRead");						//IsRead
			_column_list.Add("IsRead","IsRead");
			_list.Add("IsRead", new CTableColumn("IsRead","", "Char", 16));
			_arraylist.Add("ReadTime");						//ReadTime
			_column_list.Add("ReadTime","ReadTime");
			_list.Add("ReadTime", new CTableColumn("ReadTime","", "DateTime", 17));
			_arraylist.Add("StartTime");						//StartTime
			_column_list.Add("StartTime","StartTime");
			_list.Add("StartTime", new CTableColumn("StartTime","", "DateTime", 18));
			_arraylist.Add("EndTime");						//EndTime
			_column_list.Add("EndTime","EndTime");
			_list.Add("EndTime", new CTableColumn("EndTime","", "DateTime", 19));
			_arraylist.Add("FinishTime");						//FinishTime
			_column_list.Add("FinishTime","FinishTime");
			_list.Add("FinishTime", new CTableColumn("FinishTime","", "DateTime", 20));
			_arraylist.Add("IsReminder");						//IsReminder
			_column_list.Add("IsReminder","IsReminder");
			_list.Add("IsReminder", new CTableColumn("IsReminder","", "Char", 21));
			_arraylist.Add("ReminderTime");						//ReminderTime
			_column_list.Add("ReminderTime","ReminderTime");
			_list.Add("ReminderTime", new CTableColumn("ReminderTime","", "DateTime", 22));
			_arraylist.Add("ReminderUnit");						//ReminderUnit
			_column_list.Add("ReminderUnit","ReminderUnit");
			_list.Add("ReminderUnit", new CTableColumn("ReminderUnit","", "Int", 23));
			_arraylist.Add("ReminderCount");						//ReminderCount
			_column_list.Add("ReminderCount","ReminderCount");
			_list.Add("ReminderCount", new CTableColumn("ReminderCount","", "Int", 24));
			_arraylist.Add("RepeatReminder");						//RepeatReminder
			_column_list.Add("RepeatReminder","RepeatReminder");
			_list.Add("RepeatReminder", new CTableColumn("RepeatReminder","", "Char", 25));
			_arraylist.Add("RepeatInterval");						//RepeatInterval
			_column_list.Add("RepeatInterval","RepeatInterval");
			_list.Add("RepeatInterval", new CTableColumn("RepeatInterval","", "Int", 26));
			_arraylist.Add("ExecStatus");						//ExecStatus
			_column_list.Add("ExecStatus","ExecStatus");
			_list.Add("ExecStatus", new CTableColumn("ExecStatus","", "Char", 27));
			_arraylist.Add("MsgColor");						//MsgColor
			_column_list.Add("MsgColor","MsgColor");
			_list.Add("MsgColor", new CTableColumn("MsgColor","", "Int", 28));
			_arraylist.Add("ModuleNo");						//ModuleNo
			_column_list.Add("ModuleNo","ModuleNo");
			_list.Add("ModuleNo", new CTableColumn("ModuleNo","", "VarChar", 29));
			_arraylist.Add("Guid");
			// Unlike the other columns, Guid has no trailing comment and its display label is an
			// empty string.
			_column_list.Add("Guid","");
			_list.Add("Guid", new CTableColumn("Guid","", "VarChar", 29));
			_arraylist.Add("LocateId");						//LocateId
			_column_list.Add("LocateId","LocateId");
			_list.Add("LocateId", new CTableColumn("LocateId","", "Int", 30));
			_arraylist.Add("ToUserList");						//ToUserList
			_column_list.Add("ToUserList","ToUserList");
			_list.Add("ToUserList", new CTableColumn("ToUserList","", "VarChar", 31));
			_arraylist.Add("ExecLvl");						//ExecLvl
			_column_list.Add("ExecLvl","ExecLvl");
			_list.Add("ExecLvl", new CTableColumn("ExecLvl","", "VarChar", 32));
			_arraylist.Add("ExecType");						//ExecType
			_column_list.Add("ExecType","ExecType");
			_list.Add("ExecType", new CTableColumn("ExecType","", "VarChar", 33));
			_arraylist.Add("planCharacter");						//planCharacter
			_column_list.Add("planCharacter","planCharacter");
			_list.Add("planCharacter", new CTableColumn("planCharacter","", "VarChar", 34));
			_arraylist.Add("AnnotationContent");						//批注内容
			_column_list.Add("AnnotationContent","批注内容");
			_list.Add("AnnotationContent", new CTableColumn("AnnotationContent","", "VarChar", 34));
			_arraylist.Add("FinishSerial");						//FinishSerial
			_column_list.Add("FinishSerial","FinishSerial");
			_list.Add("FinishSerial", new CTableColumn("FinishSerial","", "Int", 35));
			_arraylist.Add("AnnotationPer");						//批注人
			_column_list.Add("AnnotationPer","批注人");
			_list.Add("AnnotationPer", new CTableColumn("AnnotationPer","", "VarChar", 35));
			_arraylist.Add("NoFnshSerial");						//NoFnshSerial
			_column_list.Add("NoFnshSerial","NoFnshSerial");
			_list.Add("NoFnshSerial", new CTableColumn("NoFnshSerial","", "Int", 36));
			_arraylist.Add("IsAssign");						//是否委派
			_column_list.Add("IsAssign","是否委派");
			_list.Add("IsAssign", new CTableColumn("IsAssign","", "Char", 37));

		}
		
		/// <summary>
		/// Builds a new object on each call; nothing is cached here.
		/// </summary>
		public static CQueryPara_150075 Instance()
		{
			return new CQueryPara_150075();
		}
		#endregion
		#region   重载
		/// <summary>
		/// Records a filter condition. Query later writes ColumValue into the SQL text unchanged,
		/// so the caller must supply it in literal form: a VarChar comparison needs the quotes
		/// inside the string, e.g. "'abc'", while an Int column can take "5".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Casts the integer directly to OperationMark, so the caller must pass a value that
		/// matches a member of that enum.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records a display column with an alias; Query places the alias after "as" in the select
		/// list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a display column without giving an alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Opens no connection itself: it builds one from CEnvironment's current connection string,
		/// passes it to the two-argument overload, and the using block disposes it once that call
		/// returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_con=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_con);
			}
		}
		/// <summary>
		/// Builds one full statement: the select list, then the where clause, then a space and
		/// v_sort. For example, one show column Subject aliased S and one where condition MsgType
		/// with operator text op and value 1 give "select Subject as S from v_MessGetRecordAct with
		/// (nolock)  where MsgType op 1 " followed by " " and v_sort.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sbshow=new StringBuilder();
			StringBuilder sbwhere=new StringBuilder();
			string[] shows=ParaDescription.ShowKeys;
			string[] wheres = ParaDescription.WhereKeys;
			if(shows.Length>0)//处理显示列参数
			{
				
				sbshow.Append("select ");
				for(int i=0;i<shows.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(shows[i]);
					sbshow.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				// Strips the trailing comma left by the loop; this is valid only because this
				// branch runs when shows has at least one entry.
				sbshow.Remove(sbshow.Length-1,1);
				sbshow.Append(" from v_MessGetRecordAct with (nolock) ");
			}
			else
			{
				// With no show parameters every view column is returned under its own name.
				sbshow.Append("select * from v_MessGetRecordAct with (nolock) ");
			}
			if(wheres.Length>0)
			{
				sbwhere.Append(" where ");
				for(int i=0;i<wheres.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(wheres[i]);
					// Each condition ends in " and ", and conditions are joined only with AND, so
					// there is no way to express OR here except through OtherWhere.
					sbwhere.Append(para.ColumName.Name +" "+ ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				// Removes the last four characters, "and ", which leaves a trailing space before
				// whatever is appended next.
				sbwhere.Remove(sbwhere.Length-4,4);
			}
			// OtherWhere is free SQL text; it is joined with " and " when conditions already
			// exist, otherwise it opens the where clause itself.
			if(OtherWhere.Trim()!="")
			{
				if(sbwhere.Length>0)
				{
					sbwhere.Append(" and "+OtherWhere);
				}
				else
				{
					sbwhere.Append(" where "+OtherWhere);
				}
			}

			// v_sort is appended raw after a space, so a non-empty value must contain its own
			// "order by" keyword; an empty string leaves the result unsorted.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sbshow.ToString()+sbwhere.ToString()+" "+v_sort,v_connection);
			return dt;
		}
		/// <summary>
		/// The total row count comes from the six-argument overload; the connection is created and
		/// disposed the same way as in the unpaged overload.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection v_con=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_con);
			}
		}
		/// <summary>
		/// Unlike the unpaged overload, this one produces no select, from or where keywords: it
		/// builds only the column list and the filter body and passes them as separate arguments to
		/// the paging Run.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction is appended to the sort text. For example, "CreateTime" with desc
			// becomes "CreateTime desc", with asc it becomes "CreateTime asc", and with none it
			// stays "CreateTime".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
					v_sort+=" asc";
			}
			StringBuilder sbshow=new StringBuilder();
			StringBuilder sbwhere=new StringBuilder();
			string[] shows=ParaDescription.ShowKeys;
			string[] wheres = ParaDescription.WhereKeys;
			// The column list is built the same way as in the unpaged overload but without
			// "select" and "from"; with no show parameters it is just "*".
			if(shows.Length>0)
			{
				for(int i=0;i<shows.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(shows[i]);
					sbshow.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				sbshow.Remove(sbshow.Length-1,1);
			}
			else
			{
				sbshow.Append("*");
			}
			if(wheres.Length>0)
			{
				// Conditions are joined with " and " and trimmed of the final "and " as above, but
				// no " where " prefix is added, so sbwhere holds only the condition body.
				for(int i=0;i<wheres.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(wheres[i]);
					sbwhere.Append(para.ColumName.Name +" "+ ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				sbwhere.Remove(sbwhere.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(sbwhere.Length>0)
				{
					sbwhere.Append(" and "+OtherWhere);
				}
				else
				{
					// With no earlier conditions OtherWhere becomes the whole filter body, again
					// without a where keyword.
					sbwhere.Append(OtherWhere);
				}
			}
			// The count is passed by ref, so after the call o_allrecord_cnt holds whatever Run
			// writes, or stays 0 if Run leaves it unchanged; page size and page index are handed
			// through exactly as the caller supplied them.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("v_MessGetRecordAct",sbwhere.ToString(),sbshow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return dt;
		}
		#endregion
	}
	#endregion
}
