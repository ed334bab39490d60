/*
 * Describes the 32 columns of the V_faxinfo view as typed column descriptors and builds SQL Server
 * queries against that view. Static properties hand out fresh CTableColumn descriptors that
 * callers pass to the Add overloads, which wrap them as show or where parameters in
 * _propertycollection. The private constructor, reached through Instance, fills three lookups
 * keyed by column name: order, caption and descriptor. Each Query overload either opens a
 * connection from the current environment string and delegates, or reads show and where keys from
 * ParaDescription plus OtherWhere and builds a select list and an and-joined condition. The
 * unpaged path runs one complete statement, while the paged path hands the separate parts to a
 * paging runner.
 */
using System;
using System.Collections ;
using EvlaRa.DataLib;
using System.Data ;
using System.Data.SqlClient ;
using DataComponent.SqlServer ;
using DataComponent;
using System.Text ;
namespace PelteVio.Fax
{
	/// <summary>
	/// Column set and query builder for V_faxinfo; the view name, column list and captions are
	/// fixed in the constructor, while ParaDescription, OtherWhere and the lookup fields are
	/// inherited.
	/// </summary>
	public class CQueryPara_30035:CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read. It carries the
		/// column name, a second argument that is empty except for opcode, ApproveStatus and
		/// CustOpCode, the SQL type name and a 1-based ordinal. These values match the entries the
		/// constructor puts in _list, so keep both places in step when a column changes.
		/// </summary>
		public static CTableColumn	id
		{
			get
			{
				return new CTableColumn("id","","Int",1);
			}
		}

		public static CTableColumn	phone
		{
			get
			{
				return new CTableColumn("phone","","VarChar",2);
			}
		}

		public static CTableColumn	date
		{
			get
			{
				return new CTableColumn("date","","DateTime",3);
			}
		}

		public static CTableColumn	size
		{
			get
			{
				return new CTableColumn("size","","Int",4);
			}
		}

		public static CTableColumn	line
		{
			get
			{
				return new CTableColumn("line","","Int",5);
			}
		}

		public static CTableColumn	groupid
		{
			get
			{
				return new CTableColumn("groupid","","Int",6);
			}
		}

		public static CTableColumn	opcode
		{
			get
			{
				return new CTableColumn("opcode","DictUser","VarChar",7);
			}
		}

		public static CTableColumn	disDate
		{
			get
			{
				return new CTableColumn("disDate","","DateTime",8);
			}
		}

		public static CTableColumn	subject
		{
			get
			{
				return new CTableColumn("subject","","VarChar",9);
			}
		}

		public static CTableColumn	toName
		{
			get
			{
				return new CTableColumn("toName","","VarChar",10);
			}
		}

		public static CTableColumn	pageNum
		{
			get
			{
				return new CTableColumn("pageNum","","Int",11);
			}
		}

		public static CTableColumn	CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",12);
			}
		}

		public static CTableColumn	isRead
		{
			get
			{
				return new CTableColumn("isRead","","Char",13);
			}
		}

		public static CTableColumn	isDis
		{
			get
			{
				return new CTableColumn("isDis","","Char",14);
			}
		}

		public static CTableColumn	isOut
		{
			get
			{
				return new CTableColumn("isOut","","Char",15);
			}
		}

		public static CTableColumn	Fromsrc
		{
			get
			{
				return new CTableColumn("Fromsrc","","VarChar",16);
			}
		}

		public static CTableColumn	status
		{
			get
			{
				return new CTableColumn("status","","Char",17);
			}
		}

		public static CTableColumn	guid
		{
			get
			{
				return new CTableColumn("guid","","Char",18);
			}
		}

		public static CTableColumn	summary
		{
			get
			{
				return new CTableColumn("summary","","VarChar",19);
			}
		}

		public static CTableColumn	color
		{
			get
			{
				return new CTableColumn("color","","Int",20);
			}
		}

		public static CTableColumn	ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus","DictApproveStatus","Char",21);
			}
		}

		public static CTableColumn	htmlguid
		{
			get
			{
				return new CTableColumn("htmlguid","","Char",22);
			}
		}

		public static CTableColumn	boxid
		{
			get
			{
				return new CTableColumn("boxid","","Int",23);
			}
		}

		public static CTableColumn	ApproveOpCode
		{
			get
			{
				return new CTableColumn("ApproveOpCode","","VarChar",24);
			}
		}

		public static CTableColumn	BottomClear
		{
			get
			{
				return new CTableColumn("BottomClear","","Char",25);
			}
		}

		public static CTableColumn	SubmitApprove
		{
			get
			{
				return new CTableColumn("SubmitApprove","","Char",26);
			}
		}

		public static CTableColumn	IsMerge
		{
			get
			{
				return new CTableColumn("IsMerge","","Char",27);
			}
		}

		public static CTableColumn	ParentID
		{
			get
			{
				return new CTableColumn("ParentID","","Int",28);
			}
		}

		public static CTableColumn	SendSMS
		{
			get
			{
				return new CTableColumn("SendSMS","","Char",29);
			}
		}

		public static CTableColumn	Memo
		{
			get
			{
				return new CTableColumn("Memo","","VarChar",30);
			}
		}

		public static CTableColumn	CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","DictUser","VarChar",31);
			}
		}

		public static CTableColumn	SendLine
		{
			get
			{
				return new CTableColumn("SendLine","","VarChar",32);
			}
		}

		//静态的方法,用于获得CQueryPara实例
		public static CQueryPara_30035 Instance()
		{
			// Every call runs the private constructor and builds new lookup tables; nothing is
			// cached in this class.
			return new CQueryPara_30035();
		}
		/// <summary>
		/// Fills _arraylist with column names in ordinal order, _column_list with name-to-caption
		/// pairs and _list with name-to-descriptor pairs. Hashtable.Add throws on a repeated key,
		/// so each column name may be registered only once.
		/// </summary>
		private CQueryPara_30035()
		{
			_propertycollection = CQueryParaCollection.Instance ();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();


			// The view name is stored here, but both SQL builders below also write V_faxinfo as
			// literal text, so the name appears in several places.
			_viewname = "V_faxinfo";


			_arraylist.Add("id");
			_column_list.Add("id","ID标识");
			_list.Add("id",new CTableColumn("id","","Int",1));

			_arraylist.Add("phone");
			_column_list.Add("phone","电话号码");
			_list.Add("phone",new CTableColumn("phone","","VarChar",2));

			_arraylist.Add("date");
			_column_list.Add("date","日期");
			_list.Add("date",new CTableColumn("date","","DateTime",3));

			_arraylist.Add("size");
			_column_list.Add("size","大小");
			_list.Add("size",new CTableColumn("size","","Int",4));

			_arraylist.Add("line");
			_column_list.Add("line","线路编号");
			_list.Add("line",new CTableColumn("line","","Int",5));

			_arraylist.Add("groupid");
			_column_list.Add("groupid","箱子编号");
			_list.Add("groupid",new CTableColumn("groupid","","Int",6));

			_arraylist.Add("opcode");
			_column_list.Add("opcode","操作员");
			_list.Add("opcode",new CTableColumn("opcode","DictUser","VarChar",7));

			_arraylist.Add("disDate");
			_column_list.Add("disDate","分发时间");
			_list.Add("disDate",new CTableColumn("disDate","","DateTime",8));

			_arraylist.Add("subject");
			_column_list.Add("subject","主题");
			_list.Add("subject",new CTableColumn("subject","","VarChar",9));

			_arraylist.Add("toName");
			_column_list.Add("toName","对方姓名");
			_list.Add("toName",new CTableColumn("toName","","VarChar",10));

			_arraylist.Add("pageNum");
			_column_list.Add("pageNum","页数");
			_list.Add("pageNum",new CTableColumn("pageNum","","Int",11));

			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",12));

			_arraylist.Add("isRead");
			_column_list.Add("isRead","已读");
			_list.Add("isRead",new CTableColumn("isRead","","Char",13));

			_arraylist.Add("isDis");
			_column_list.Add("isDis","分发");
			_list.Add("isDis",new CTableColumn("isDis","","Char",14));

			_arraylist.Add("isOut");
			_column_list.Add("isOut","已发");
			_list.Add("isOut",new CTableColumn("isOut","","Char",15));

			_arraylist.Add("Fromsrc");
			_column_list.Add("Fromsrc","来源");
			_list.Add("Fromsrc",new CTableColumn("Fromsrc","","VarChar",16));

			_arraylist.Add("status");
			_column_list.Add("status","删除状态");
			_list.Add("status",new CTableColumn("status","","Char",17));

			_arraylist.Add("guid");
			_column_list.Add("guid","guid");
			_list.Add("guid",new CTableColumn("guid","","Char",18));

			_arraylist.Add("summary");
			_column_list.Add("summary","注释");
			_list.Add("summary",new CTableColumn("summary","","VarChar",19));

			_arraylist.Add("color");
			_column_list.Add("color","颜色");
			_list.Add("color",new CTableColumn("color","","Int",20));

			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",21));

			_arraylist.Add("htmlguid");
			// htmlguid, boxid and ApproveOpCode are registered with empty captions.
			_column_list.Add("htmlguid","");
			_list.Add("htmlguid",new CTableColumn("htmlguid","","Char",22));

			_arraylist.Add("boxid");
			_column_list.Add("boxid","");
			_list.Add("boxid",new CTableColumn("boxid","","Int",23));

			_arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode","");
			_list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",24));

			_arraylist.Add("BottomClear");
			_column_list.Add("BottomClear","是否截底");
			_list.Add("BottomClear",new CTableColumn("BottomClear","","Char",25));

			_arraylist.Add("SubmitApprove");
			_column_list.Add("SubmitApprove","是否提交审批");
			_list.Add("SubmitApprove",new CTableColumn("SubmitApprove","","Char",26));

			_arraylist.Add("IsMerge");
			_column_list.Add("IsMerge","是否归并");
			_list.Add("IsMerge",new CTableColumn("IsMerge","","Char",27));

			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","父ID");
			_list.Add("ParentID",new CTableColumn("ParentID","","Int",28));

			_arraylist.Add("SendSMS");
			_column_list.Add("SendSMS","是否发送短信");
			_list.Add("SendSMS",new CTableColumn("SendSMS","","Char",29));

			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",30));

			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","所属业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","DictUser","VarChar",31));

			_arraylist.Add("SendLine");
			_column_list.Add("SendLine","发送通道");
			_list.Add("SendLine",new CTableColumn("SendLine","","VarChar",32));

		}

		/// <summary>
		/// Records a filter condition by wrapping column, value text and comparison mark into a
		/// where parameter. Query appends ColumValue to the SQL with no quoting of its own, so any
		/// quotes a string or date comparison needs must already be in the value.
		/// </summary>
		public override void Add (CTableColumn v_columnname ,string v_columnvalue ,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance (v_columnname ,v_columnvalue ,v_operation));
		}

		/// <summary>
		/// Behaves like the OperationMark overload after a plain cast. C# enum casts do not
		/// validate, so an integer outside the defined marks passes unchanged to
		/// ConvertOperationMark.
		/// </summary>
		public override void Add (CTableColumn v_columnname ,string v_columnvalue ,int v_operation)
		{
			EvlaRa.DataLib.OperationMark operation = (EvlaRa.DataLib.OperationMark) v_operation;
			_propertycollection.Add(CQueryWherePara.Instance (v_columnname ,v_columnvalue ,operation));
		}
		
		/// <summary>
		/// Adds a display column with an alias. Query writes ShowColumName unquoted after 'as', so
		/// it must be usable as a SQL column alias as written.
		/// </summary>
		public override void Add (CTableColumn v_columnname ,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance (v_columnname ,v_showcolumname));
		}
		
		/// <summary>
		/// Adds a display column without an explicit alias; the text Query writes after 'as' is
		/// whatever CQueryShowPara sets as ShowColumName.
		/// </summary>
		public override void Add (CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance (v_columnname));
		}
		
		/// <summary>
		/// Builds a SqlConnection from the environment's current connection string and runs the
		/// connection-taking overload. The using block disposes the connection once that call has
		/// returned the DataTable.
		/// </summary>
		public override DataTable Query(string v_sort )
		{
			string connection = EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection sqlConnection = new SqlConnection(connection))
			{
				return Query(v_sort,sqlConnection);
			}
		}

		#region InheritQueryPara成员
		/// <summary>
		/// Builds one complete statement from the select list, an optional where clause and the
		/// caller's v_sort. v_sort is appended after a single space, so it must be a full trailing
		/// clause such as an order by, or empty.
		/// </summary>
		public override DataTable Query (string v_sort ,SqlConnection v_connection)
		{
			string showFileds;
			string strWhere;
			//构造显示列信息
			System.Text.StringBuilder	buffer = new StringBuilder();
			System.Text.StringBuilder	wherebuffer = new StringBuilder();
			// ShowKeys decides the select list and WhereKeys decides the and-joined conditions.
			// The order of the keys is the order of columns and conditions in the SQL.
			string[] key_para = ParaDescription.ShowKeys;
			string[] where_para = ParaDescription.WhereKeys;
			if (key_para.Length >0)
			{
				buffer.Append ("select ");
				for (int i=0;i<key_para.Length ;i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(key_para[i]);
					buffer.Append (para.ColumName.Name + " as "+ para.ShowColumName + ",");
				}
				// Drops the trailing comma of the last column. With id aliased A and phone aliased
				// B, 'id as A,phone as B,' becomes 'id as A,phone as B'.
				buffer.Remove(buffer.Length -1 ,1);
				buffer.Append (" from V_faxinfo with (nolock) ");
			}
			else
			{
				// With no show columns, every view column is returned under its own name.
				buffer.Append ("select * from V_faxinfo with (nolock) ");
			}
			showFileds = buffer.ToString();
			
			//构造where条件
			if (where_para.Length >0)
			{
				// The where keyword is written only when there is at least one where parameter;
				// otherwise the OtherWhere branch below adds its own keyword.
				wherebuffer.Append (" where ");
				for (int i=0;i<where_para.Length ;i++ )
				{
					CQueryWherePara para = ParaDescription.GetWherePara(where_para[i]);
					wherebuffer.Append (para.ColumName.Name +" " + ConvertClass.ConvertOperationMark(para.Operation) +" " +para.ColumValue +" and ");
				}
				// Each condition ends in ' and ', so removing the last four characters strips 'and
				// ' and leaves one trailing space. For conditions on id and line, ' where id <op>
				// 5 and line <op> 2 and ' becomes ' where id <op> 5 and line <op> 2 '.
				wherebuffer.Remove(wherebuffer.Length -4 ,4);
			}
			// OtherWhere is written as raw SQL condition text. It is joined with and after the
			// structured conditions, or it becomes the whole clause. It must not be null because
			// Trim is called on it, and whitespace-only text counts as empty.
			if (OtherWhere.Trim()!="")
			{
				if(wherebuffer.Length>0 )
				{
					wherebuffer.Append (" and " +OtherWhere);
				}
				else
				{
					wherebuffer.Append (" where " +OtherWhere);
				}
			}
			// The final text is showFileds + strWhere + ' ' + v_sort. For example, 'select * from
			// V_faxinfo with (nolock) ' + ' where isRead <op> 1 ' + ' ' + 'order by date'.
			strWhere = wherebuffer.ToString();

			//开始调用查询操作
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run (showFileds + strWhere +" " + v_sort,v_connection);
			return dt;
		}

		
		/// <summary>
		/// Assigns the out count first because an out parameter must be set on every path, then
		/// runs the connection-taking paged overload inside a using block. The count the caller
		/// sees is whatever that overload leaves in it.
		/// </summary>
		public override DataTable Query (int v_pagesize ,int v_pageindex ,string v_sort ,OrderDirection v_orderdirection ,out int o_allrecord_cnt)
		{

			o_allrecord_cnt = 0;
			
			string connection = EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection sqlConnection = new SqlConnection(connection))
			{
				return Query(v_pagesize,v_pageindex ,v_sort ,v_orderdirection ,out o_allrecord_cnt ,sqlConnection);
			}
		}
		
		
		/// <summary>
		/// Unlike the unpaged builder, this one produces separate parts: a bare column list, a
		/// where body with no keyword, and a sort expression. It hands them, with the view name,
		/// page size and page index, to the paging runner. That runner receives o_allrecord_cnt by
		/// ref, so the count's final value is set there.
		/// </summary>
		public override DataTable Query (int v_pagesize ,int v_pageindex ,string v_sort ,OrderDirection v_orderdirection ,out int o_allrecord_cnt ,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			string showFileds;
			string strWhere;
			//排序方式
			if ( v_orderdirection != OrderDirection.none )
			{
				// The direction is added to the sort text itself, so 'date' with desc becomes
				// 'date desc' and any other direction but none appends ' asc'. With none the text
				// passes unchanged, so a caller may put a direction into v_sort directly.
				v_sort += (v_orderdirection==OrderDirection.desc ? " desc" :" asc");
			}
			//构造显示列信息
			System.Text.StringBuilder	buffer = new StringBuilder();
			System.Text.StringBuilder	wherebuffer = new StringBuilder();
			string[] key_para = ParaDescription.ShowKeys;
			string[] where_para = ParaDescription.WhereKeys;
			if (key_para.Length >0)
			{
				for (int i=0;i<key_para.Length ;i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(key_para[i]);
					buffer.Append (para.ColumName.Name + " as "+ para.ShowColumName + ",");
				}
				buffer.Remove(buffer.Length -1 ,1);
			}
			else
			{
				// An empty show list becomes just '*', because the runner takes the column list
				// separately rather than a full select statement.
				buffer.Append ("*");
			}
			showFileds = buffer.ToString();
			
			//构造where条件
			if (where_para.Length >0)
			{
				// Conditions are joined and trimmed as in the unpaged builder but without a
				// leading ' where '; two conditions give 'id <op> 5 and line <op> 2 '.
				for (int i=0;i<where_para.Length ;i++ )
				{
					CQueryWherePara para = ParaDescription.GetWherePara(where_para[i]);
					wherebuffer.Append (para.ColumName.Name +" " + ConvertClass.ConvertOperationMark(para.Operation) +" " +para.ColumValue +" and ");
				}
				wherebuffer.Remove(wherebuffer.Length -4 ,4);
			}
			if (OtherWhere.Trim()!="")
			{
				if(wherebuffer.Length>0 )
				{
					wherebuffer.Append (" and " +OtherWhere);
				}
				else
				{
					// With no structured conditions, OtherWhere alone becomes the where body,
					// again without the keyword.
					wherebuffer.Append (OtherWhere);
				}
			}
			strWhere = wherebuffer.ToString();

			//开始调用查询操作
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run ("V_faxinfo" , strWhere,showFileds , v_sort , v_pagesize ,v_pageindex,v_connection , ref o_allrecord_cnt);
			return dt;
		}
		#endregion
	}
}
