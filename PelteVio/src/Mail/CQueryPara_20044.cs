/*
 * Describes the columns of the vEmailSmtp source and builds select statements against it. The
 * columns cover sending-account settings: display and sender names, addresses, server, port,
 * authentication, IMAP4 sync, group sending and status. Callers get a builder from Instance, add
 * show columns and conditions through the Add overloads, optionally set OtherWhere, and call a
 * Query overload. The plain Query assembles one full statement and hands it to Run with a
 * connection. The paged Query hands the table name, condition text, column list and sort to a
 * paged Run overload, which can write a total row count back through the out parameter.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Mail
{
	public class CQueryPara_20044 : CQueryParaBase
	{

		#region 字段名属性
		/// <summary>
		/// Every static column property builds a new CTableColumn on each read, using the same
		/// name, type and number as the entry registered for it in the constructor. Editing one
		/// without the other makes the two disagree.
		/// </summary>
		public static CTableColumn Smtpid
		{
			get
			{
				return new CTableColumn("Smtpid","","Int",1);
			}
		}
		public static CTableColumn Dispname
		{
			get
			{
				return new CTableColumn("Dispname","","VarChar",2);
			}
		}
		public static CTableColumn FromName
		{
			get
			{
				return new CTableColumn("FromName","","VarChar",3);
			}
		}
		public static CTableColumn EmailAddr
		{
			get
			{
				return new CTableColumn("EmailAddr","","VarChar",4);
			}
		}
		public static CTableColumn ReturnAddr
		{
			get
			{
				return new CTableColumn("ReturnAddr","","VarChar",5);
			}
		}
		public static CTableColumn Server
		{
			get
			{
				return new CTableColumn("Server","","VarChar",6);
			}
		}
		public static CTableColumn ServerType
		{
			get
			{
				return new CTableColumn("ServerType","","Int",7);
			}
		}
		public static CTableColumn NeedAuth
		{
			get
			{
				return new CTableColumn("NeedAuth","","Char",8);
			}
		}
		public static CTableColumn Userid
		{
			get
			{
				return new CTableColumn("Userid","","VarChar",9);
			}
		}
		/// <summary>
		/// Password is registered like any other column. A query with no show columns selects it
		/// along with everything else, and naming show columns is the way to leave it out of the
		/// result.
		/// </summary>
		public static CTableColumn Password
		{
			get
			{
				return new CTableColumn("Password","","VarChar",10);
			}
		}
		public static CTableColumn IsDefault
		{
			get
			{
				return new CTableColumn("IsDefault","","Char",11);
			}
		}
		public static CTableColumn DefSign
		{
			get
			{
				return new CTableColumn("DefSign","","Int",12);
			}
		}
		public static CTableColumn IsSyncImap4
		{
			get
			{
				return new CTableColumn("IsSyncImap4","","Char",13);
			}
		}
		public static CTableColumn Imap4Server
		{
			get
			{
				return new CTableColumn("Imap4Server","","VarChar",14);
			}
		}
		public static CTableColumn Imap4Port
		{
			get
			{
				return new CTableColumn("Imap4Port","","Int",15);
			}
		}
		public static CTableColumn AutoSendedMerger
		{
			get
			{
				return new CTableColumn("AutoSendedMerger","","Char",16);
			}
		}
		public static CTableColumn MergeToChild
		{
			get
			{
				return new CTableColumn("MergeToChild","","Char",17);
			}
		}
		/// <summary>
		/// Port is declared SmallInt while Imap4Port is Int; the type string passed here is the
		/// only place each column's type is stated.
		/// </summary>
		public static CTableColumn Port
		{
			get
			{
				return new CTableColumn("Port","","SmallInt",18);
			}
		}
		public static CTableColumn IsGroupSend
		{
			get
			{
				return new CTableColumn("IsGroupSend","","Char",19);
			}
		}
		public static CTableColumn IsUse
		{
			get
			{
				return new CTableColumn("IsUse","","Char",20);
			}
		}
		public static CTableColumn TimeOut
		{
			get
			{
				return new CTableColumn("TimeOut","","Int",21);
			}
		}
		public static CTableColumn IsSSL
		{
			get
			{
				return new CTableColumn("IsSSL","","Char",22);
			}
		}
		public static CTableColumn IsSpa
		{
			get
			{
				return new CTableColumn("IsSpa","","Char",23);
			}
		}
		public static CTableColumn IsCheckCustType
		{
			get
			{
				return new CTableColumn("IsCheckCustType","","Char",24);
			}
		}
		/// <summary>
		/// CustTypes is a VarChar column; whatever format it holds is not interpreted by this
		/// class.
		/// </summary>
		public static CTableColumn CustTypes
		{
			get
			{
				return new CTableColumn("CustTypes","","VarChar",25);
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",26);
			}
		}
		public static CTableColumn SORTID
		{
			get
			{
				return new CTableColumn("SORTID","","Int",27);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",28);
			}
		}

		#endregion

		/// <summary>
		/// The constructor is private, so builders come only from Instance. It registers all 28
		/// columns in the same order in three collections keyed by column name: _arraylist holds
		/// the order, _column_list the display caption, and _list the CTableColumn. Keys must stay
		/// unique, because adding an existing key to a Hashtable throws.
		/// </summary>
		private CQueryPara_20044()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The view name stored here is separate from the vEmailSmtp literal written into both
			// query builders below, so renaming the source means changing all three places.
			_viewname="vEmailSmtp";
			_arraylist.Add("Smtpid");
			// Smtpid is paired with the caption "id"; the other captions describe their columns
			// for display.
			_column_list.Add("Smtpid","id");
			_list.Add("Smtpid",new CTableColumn("Smtpid","","Int",1));
			_arraylist.Add("Dispname");
			_column_list.Add("Dispname","显示名称");
			_list.Add("Dispname",new CTableColumn("Dispname","","VarChar",2));
			_arraylist.Add("FromName");
			_column_list.Add("FromName","发件人姓名");
			_list.Add("FromName",new CTableColumn("FromName","","VarChar",3));
			_arraylist.Add("EmailAddr");
			_column_list.Add("EmailAddr","Email地址");
			_list.Add("EmailAddr",new CTableColumn("EmailAddr","","VarChar",4));
			_arraylist.Add("ReturnAddr");
			_column_list.Add("ReturnAddr","回复地址");
			_list.Add("ReturnAddr",new CTableColumn("ReturnAddr","","VarChar",5));
			_arraylist.Add("Server");
			_column_list.Add("Server","Smtp服务器");
			_list.Add("Server",new CTableColumn("Server","","VarChar",6));
			_arraylist.Add("ServerType");
			_column_list.Add("ServerType","类型");
			_list.Add("ServerType",new CTableColumn("ServerType","","Int",7));
			_arraylist.Add("NeedAuth");
			_column_list.Add("NeedAuth","是否验证");
			_list.Add("NeedAuth",new CTableColumn("NeedAuth","","Char",8));
			_arraylist.Add("Userid");
			_column_list.Add("Userid","用户ID");
			_list.Add("Userid",new CTableColumn("Userid","","VarChar",9));
			_arraylist.Add("Password");
			_column_list.Add("Password","密码");
			_list.Add("Password",new CTableColumn("Password","","VarChar",10));
			_arraylist.Add("IsDefault");
			_column_list.Add("IsDefault","是否为默认");
			_list.Add("IsDefault",new CTableColumn("IsDefault","","Char",11));
			_arraylist.Add("DefSign");
			_column_list.Add("DefSign","默认签名");
			_list.Add("DefSign",new CTableColumn("DefSign","","Int",12));
			_arraylist.Add("IsSyncImap4");
			_column_list.Add("IsSyncImap4","是否同步到Imap4");
			_list.Add("IsSyncImap4",new CTableColumn("IsSyncImap4","","Char",13));
			_arraylist.Add("Imap4Server");
			_column_list.Add("Imap4Server","Imap4服务器");
			_list.Add("Imap4Server",new CTableColumn("Imap4Server","","VarChar",14));
			_arraylist.Add("Imap4Port");
			_column_list.Add("Imap4Port","Imap4端口");
			_list.Add("Imap4Port",new CTableColumn("Imap4Port","","Int",15));
			_arraylist.Add("AutoSendedMerger");
			_column_list.Add("AutoSendedMerger","发送后自动归并");
			_list.Add("AutoSendedMerger",new CTableColumn("AutoSendedMerger","","Char",16));
			_arraylist.Add("MergeToChild");
			_column_list.Add("MergeToChild","允许归并到下属");
			_list.Add("MergeToChild",new CTableColumn("MergeToChild","","Char",17));
			_arraylist.Add("Port");
			_column_list.Add("Port","端口");
			_list.Add("Port",new CTableColumn("Port","","SmallInt",18));
			_arraylist.Add("IsGroupSend");
			_column_list.Add("IsGroupSend","是否用于群发");
			_list.Add("IsGroupSend",new CTableColumn("IsGroupSend","","Char",19));
			_arraylist.Add("IsUse");
			_column_list.Add("IsUse","是否使用");
			_list.Add("IsUse",new CTableColumn("IsUse","","Char",20));
			_arraylist.Add("TimeOut");
			_column_list.Add("TimeOut","超时");
			_list.Add("TimeOut",new CTableColumn("TimeOut","","Int",21));
			_arraylist.Add("IsSSL");
			_column_list.Add("IsSSL","SSL加密");
			_list.Add("IsSSL",new CTableColumn("IsSSL","","Char",22));
			_arraylist.Add("IsSpa");
			_column_list.Add("IsSpa","安全登录(SPA)");
			_list.Add("IsSpa",new CTableColumn("IsSpa","","Char",23));
			_arraylist.Add("IsCheckCustType");
			_column_list.Add("IsCheckCustType","是否检查允许的客户类型");
			_list.Add("IsCheckCustType",new CTableColumn("IsCheckCustType","","Char",24));
			_arraylist.Add("CustTypes");
			_column_list.Add("CustTypes","客户类型集合");
			_list.Add("CustTypes",new CTableColumn("CustTypes","","VarChar",25));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",26));
			_arraylist.Add("SORTID");
			_column_list.Add("SORTID","排序");
			_list.Add("SORTID",new CTableColumn("SORTID","","Int",27));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",28));
		}

		/// <summary>
		/// Returns a new builder on every call; nothing is cached between calls.
		/// </summary>
		public static CQueryPara_20044 Instance()
		{
			return new CQueryPara_20044();
		}

		/// <summary>
		/// Stores a filter condition made of the column, the raw value text and the operator. Query
		/// later renders it as "Name op Value".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// Takes the operator as an int and casts it to OperationMark as given, then stores the
		/// condition exactly as the overload above does.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
		}

		/// <summary>
		/// Adds a show column with an explicit alias, which becomes the "as" name in the select
		/// list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// Adds a show column without an alias argument, leaving the alias to
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Creates a connection from CEnvironment's current connection string and disposes it with
		/// using once the inner Query has produced its table.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort, connection);
			}
		}

		/// <summary>
		/// Assembles the whole statement as select list, then where clause, then v_sort. v_sort is
		/// appended after a single space with no keyword added, so a caller wanting ordering passes
		/// text such as "order by SORTID", or an empty string for none.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder sb_sql = new StringBuilder();
			StringBuilder sb_where = new StringBuilder();

			string[] keys = ParaDescription.ShowKeys;
			string[] keys_where = ParaDescription.WhereKeys;

			// With show columns, each becomes "Name as Alias," and the final comma is removed.
			// Dispname aliased A and Server aliased B give "select Dispname as A,Server as B from
			// vEmailSmtp with (nolock) ". With none, "select *" is used.
			if(keys.Length>0)
			{
				sb_sql.Append("select ");
				for(int i = 0;i<keys.Length;i++)
				{
					CQueryShowPara shiparaclass = ParaDescription.GetShowPara(keys[i]);
					sb_sql.Append(shiparaclass.ColumName.Name +" as " +shiparaclass.ShowColumName+",");
				}
				sb_sql.Remove(sb_sql.Length-1,1);
				sb_sql.Append(" from vEmailSmtp with (nolock) ");
			}
			else
			{
				sb_sql.Append("select * from vEmailSmtp with (nolock) ");
			}

			// Each condition ends in " and ". Removing the last four characters drops the final
			// "and" and its trailing space, so IsUse op 1 and Status op 0 give " where IsUse op 1
			// and Status op 0 ". Values are inserted verbatim, so text values need their quotes
			// already in place.
			if(keys_where.Length>0)
			{
				sb_where.Append(" where ");
				for(int i = 0;i<keys_where.Length;i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(keys_where[i]);
					sb_where.Append(wherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+ " " +wherepara.ColumValue+" and ");
				}
				sb_where.Remove(sb_where.Length-4,4);
			}
			// OtherWhere extends existing conditions with " and ", or starts the where clause
			// itself when there are none.
			if (OtherWhere.Trim()!="")
			{
				if(sb_where.Length>0)
				{
					sb_where.Append(" and " + OtherWhere);
				}
				else				
				{
					sb_where.Append(" where " + OtherWhere);
				}
			}
			// The finished string is select part plus where part plus a space plus v_sort, run on
			// the caller's connection.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb_sql.ToString()+sb_where.ToString()+" "+v_sort,v_connection);
			return dt;
		}


		/// <summary>
		/// Sets the out count to 0 before delegating, as C# requires an out parameter to be
		/// assigned. It then runs the paged query on a fresh connection that is disposed when the
		/// call returns.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection , out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection , out o_allrecord_cnt,connection);
			}
		}

		/// <summary>
		/// The paged form expects v_sort to be a bare column list, since the direction keyword is
		/// appended here rather than supplied by the caller.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection , out int o_allrecord_cnt , SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// With desc, "SORTID" becomes "SORTID desc"; with asc it becomes "SORTID asc"; with
			// none, v_sort is passed on unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort = v_sort +" desc";
				}
				else
				{
					v_sort = v_sort +" asc";
				}
			}

			// Only the column list and condition text are built here; select, from and where are
			// left out because the table name and these pieces go to Run as separate arguments.
			StringBuilder sb_show = new StringBuilder();
			StringBuilder sb_where = new StringBuilder();

			string[] keys = ParaDescription.ShowKeys;
			string[] keys_where = ParaDescription.WhereKeys;

			// Show columns become a comma-joined "Name as Alias" list, or "*" when none were
			// added.
			if(keys.Length>0)
			{
				for(int i = 0;i<keys.Length;i++)
				{
					CQueryShowPara shiparaclass = ParaDescription.GetShowPara(keys[i]);
					sb_show.Append(shiparaclass.ColumName.Name +" as "+shiparaclass.ShowColumName+",");
				}
				sb_show.Remove(sb_show.Length-1,1);
			}
			else
			{
				sb_show.Append("*");
			}
			
			// Conditions are joined the same way as in the plain Query, but without the leading "
			// where ".
			if(keys_where.Length>0)
			{
				for(int i = 0;i<keys_where.Length;i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(keys_where[i]);
					sb_where.Append(wherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+ " " +wherepara.ColumValue+" and ");
				}
				sb_where.Remove(sb_where.Length-4,4);
			}
			if (OtherWhere.Trim()!="")
			{
				if(sb_where.Length>0)
				{
					sb_where.Append(" and " + OtherWhere);
				}
				else				
				{
					// With no other conditions, OtherWhere is used bare, with no keyword, matching
					// the format of the condition text above.
					sb_where.Append(OtherWhere);
				}
			}
			// o_allrecord_cnt is passed by ref so Run can write the count back. It stays 0 if Run
			// leaves it unchanged.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vEmailSmtp",sb_where.ToString(),
				sb_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection, ref o_allrecord_cnt);
			return dt;
		}

	}
}
