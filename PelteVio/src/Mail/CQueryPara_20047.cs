/*
 * Builds and runs read-only queries over Email_Pop3. Static properties hand out column
 * descriptors. Callers pass these to the Add overloads, which record select columns and filter
 * conditions in the collection obtained in the constructor. The Query overloads read those entries
 * back through ParaDescription, add OtherWhere, and turn the result into SQL text. The unpaged
 * path runs one concatenated select statement, while the paged path hands the table name, where
 * text, column list and sort to a paging runner that also reports a total row count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using System.Collections;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using System.Data;


namespace PelteVio.Mail
{
	
	/// <summary>
	/// Each column has a fixed ordinal, and the ordinals jump from 15 to 19, so 16 to 18 are not
	/// declared here.
	/// </summary>
	public class CQueryPara_20047 : CQueryParaBase
    {
		/// <summary>
		/// Each getter builds a new descriptor on every read, so two reads of the same property
		/// give distinct objects; the name, empty second argument, SQL type name and ordinal match
		/// the entry the constructor stores in _list.
		/// </summary>
		public static CTableColumn Pop3ID{ 
			get{ return  new CTableColumn("Pop3ID","","Int",1);}
		}
		public static CTableColumn RecType{ 
			get{ return  new CTableColumn("RecType","","Int",2);}
		}
		public static CTableColumn Dispname{ 
			get{ return  new CTableColumn("Dispname","","VarChar",3);}
		}
		public static CTableColumn EmailAddr{ 
			get{ return  new CTableColumn("EmailAddr","","VarChar",4);}
		}
		public static CTableColumn Server{ 
			get{ return  new CTableColumn("Server","","VarChar",5);}
		}
		public static CTableColumn ServerType{ 
			get{ return  new CTableColumn("ServerType","","Int",6);}
		}
		public static CTableColumn BoxType{ 
			get{ return  new CTableColumn("BoxType","","SmallInt",7);}
		}
		public static CTableColumn Userid{ 
			get{ return  new CTableColumn("Userid","","VarChar",8);}
		}
		public static CTableColumn Password{ 
			get{ return  new CTableColumn("Password","","VarChar",9);}
		}
		public static CTableColumn Port{ 
			get{ return  new CTableColumn("Port","","Int",10);}
		}
		public static CTableColumn Backonserver{ 
			get{ return  new CTableColumn("Backonserver","","Char",11);}
		}
		public static CTableColumn Backdays{ 
			get{ return  new CTableColumn("Backdays","","Int",12);}
		}
		public static CTableColumn TimeOut{ 
			get{ return  new CTableColumn("TimeOut","","Int",13);}
		}
		public static CTableColumn IsSSL{ 
			get{ return  new CTableColumn("IsSSL","","Char",14);}
		}
		public static CTableColumn IsSpa{ 
			get{ return  new CTableColumn("IsSpa","","Char",15);}
		}
		public static CTableColumn DeliverID{ 
			get{ return  new CTableColumn("DeliverID","","Int",19);}
		}
		public static CTableColumn EmailFromType{ 
			get{ return  new CTableColumn("EmailFromType","","Int",20);}
		}
		public static CTableColumn Addtrace{ 
			get{ return  new CTableColumn("Addtrace","","Char",21);}
		}
		public static CTableColumn ReDefSignID{ 
			get{ return  new CTableColumn("ReDefSignID","","Int",22);}
		}
		public static CTableColumn FileGuid{ 
			get{ return  new CTableColumn("FileGuid","","VarChar",23);}
		}
		public static CTableColumn IsUse{ 
			get{ return  new CTableColumn("IsUse","","Char",24);}
		}
		public static CTableColumn OpCode{ 
			get{ return  new CTableColumn("OpCode","","VarChar",25);}
		}
		public static CTableColumn SORTID{ 
			get{ return  new CTableColumn("SORTID","","Int",26);}
		}
		public static CTableColumn Status{ 
			get{ return  new CTableColumn("Status","","Char",27);}
		}
		
		/// <summary>
		/// Fills three lookups keyed by column name: _arraylist keeps the declaration order,
		/// _column_list maps each name to a display caption, and _list holds a descriptor equal to
		/// the static property's. Hashtable.Add throws on a duplicate key, so each name can be
		/// added only once.
		/// </summary>
		private CQueryPara_20047()
        {
			_propertycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			// _viewname is set here, but both Query builders below write the name Email_Pop3 into
			// their SQL directly.
			_viewname="Email_Pop3";
			_arraylist.Add("Pop3ID"); 
			_column_list.Add("Pop3ID","id");
			_list.Add("Pop3ID",new CTableColumn("Pop3ID","","Int",1));
			_arraylist.Add("RecType"); 
			_column_list.Add("RecType","接收方式(客户端接收，服务器代收)");
			_list.Add("RecType",new CTableColumn("RecType","","Int",2));
			_arraylist.Add("Dispname"); 
			_column_list.Add("Dispname","名称");
			_list.Add("Dispname",new CTableColumn("Dispname","","VarChar",3));
			_arraylist.Add("EmailAddr"); 
			_column_list.Add("EmailAddr","Email地址");
			_list.Add("EmailAddr",new CTableColumn("EmailAddr","","VarChar",4));
			_arraylist.Add("Server"); 
			_column_list.Add("Server","pop3服务器");
			_list.Add("Server",new CTableColumn("Server","","VarChar",5));
			_arraylist.Add("ServerType"); 
			_column_list.Add("ServerType","类型");
			_list.Add("ServerType",new CTableColumn("ServerType","","Int",6));
			_arraylist.Add("BoxType"); 
			_column_list.Add("BoxType","箱子类型");
			_list.Add("BoxType",new CTableColumn("BoxType","","SmallInt",7));
			_arraylist.Add("Userid"); 
			_column_list.Add("Userid","用户");
			_list.Add("Userid",new CTableColumn("Userid","","VarChar",8));
			_arraylist.Add("Password"); 
			_column_list.Add("Password","密码");
			_list.Add("Password",new CTableColumn("Password","","VarChar",9));
			_arraylist.Add("Port"); 
			_column_list.Add("Port","端口");
			_list.Add("Port",new CTableColumn("Port","","Int",10));
			_arraylist.Add("Backonserver"); 
			_column_list.Add("Backonserver","保留备份");
			_list.Add("Backonserver",new CTableColumn("Backonserver","","Char",11));
			_arraylist.Add("Backdays"); 
			_column_list.Add("Backdays","备份天数");
			_list.Add("Backdays",new CTableColumn("Backdays","","Int",12));
			_arraylist.Add("TimeOut"); 
			_column_list.Add("TimeOut","超时");
			_list.Add("TimeOut",new CTableColumn("TimeOut","","Int",13));
			_arraylist.Add("IsSSL"); 
			_column_list.Add("IsSSL","SSL加密");
			_list.Add("IsSSL",new CTableColumn("IsSSL","","Char",14));
			_arraylist.Add("IsSpa"); 
			_column_list.Add("IsSpa","安全登录");
			_list.Add("IsSpa",new CTableColumn("IsSpa","","Char",15));
			_arraylist.Add("DeliverID"); 
			_column_list.Add("DeliverID","收到后的邮件分发方案");
			_list.Add("DeliverID",new CTableColumn("DeliverID","","Int",19));
			_arraylist.Add("EmailFromType"); 
			_column_list.Add("EmailFromType","Email取值方式");
			_list.Add("EmailFromType",new CTableColumn("EmailFromType","","Int",20));
			_arraylist.Add("Addtrace"); 
			_column_list.Add("Addtrace","自动加入追踪");
			_list.Add("Addtrace",new CTableColumn("Addtrace","","Char",21));
			_arraylist.Add("ReDefSignID"); 
			_column_list.Add("ReDefSignID","回复默认签名");
			_list.Add("ReDefSignID",new CTableColumn("ReDefSignID","","Int",22));
			_arraylist.Add("FileGuid"); 
			_column_list.Add("FileGuid","Guid");
			_list.Add("FileGuid",new CTableColumn("FileGuid","","VarChar",23));
			_arraylist.Add("IsUse"); 
			_column_list.Add("IsUse","是否使用");
			_list.Add("IsUse",new CTableColumn("IsUse","","Char",24));
			_arraylist.Add("OpCode"); 
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",25));
			_arraylist.Add("SORTID"); 
			_column_list.Add("SORTID","SORTID");
			_list.Add("SORTID",new CTableColumn("SORTID","","Int",26));
			_arraylist.Add("Status"); 
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",27));
		} 
 		
		/// <summary>
		/// Returns a new instance on every call, so each caller gets its own three lookups.
		/// </summary>
		public static CQueryPara_20047 Instance()
		{
			return new CQueryPara_20047();
		}
		
		
		/// <summary>
		/// Records a filter condition; its value is later appended to the where clause as it is
		/// stored, so any quoting that a string comparison needs has to be part of v_columnvalue
		/// already.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// The int is cast to OperationMark without a range check, so a number that matches no
		/// named member still gets recorded.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// Records a select column together with the alias written after "as" in the generated SQL.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// Records a select column without supplying an alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection as soon as the inner Query returns.
			using(SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{        
				return Query(v_sort,connection);
			}
		}
		
		
		public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
			StringBuilder where_sql=new StringBuilder();
			StringBuilder show_sql=new StringBuilder();
			string[] showparakeys= ParaDescription.ShowKeys;
			string[] whereparakeys= ParaDescription.WhereKeys;
			// With no show entries the statement selects *; otherwise each entry adds "Name as
			// Alias," to the statement.
			if(showparakeys.Length>0)
			{
				show_sql.Append("select ");
				for(int i=0;i<showparakeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showparakeys[i]);
					show_sql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				// Example: entries for Dispname aliased N and Port aliased P give "select Dispname
				// as N,Port as P,", and removing the last character drops the final comma.
				show_sql.Remove(show_sql.Length-1,1);
				// The with (nolock) hint lets SQL Server read without taking shared locks, so rows
				// from uncommitted transactions can appear in the result.
				show_sql.Append(" from Email_Pop3 with (nolock) ");
			}else{
                show_sql.Append("select * from Email_Pop3 with (nolock) ");
			}
			if(whereparakeys.Length>0)
			{
				where_sql.Append(" where ");
				for(int i=0;i<whereparakeys.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(whereparakeys[i]);
					where_sql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				// Each condition ends in " and " (five characters), and only four are removed; for
				// example "Port = 110 and " becomes "Port = 110 " with its trailing space kept.
				where_sql.Remove(where_sql.Length-4,4);
			}
			// OtherWhere is raw SQL: it is joined to the built conditions with "and", or it is
			// introduced by " where " when no conditions were built.
			if(OtherWhere.Trim()!="")
			{
				if(where_sql.Length>0)
				{
					where_sql.Append(" and " + OtherWhere);
				}else{
				    where_sql.Append(" where " + OtherWhere);
				}
			}
			// v_sort is appended after a single space with nothing added to it, so the caller
			// supplies the whole clause, such as "order by Port desc", or an empty string.
			DataTable datatable=CSqlServerDataQueryAcess.Instance().Run(show_sql.ToString() + where_sql.ToString()+" " + v_sort,v_connection);
			return datatable;
        }
		
		
		
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{        
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}
		
		
		/// <summary>
		/// Unlike the unpaged overload, this one assembles the pieces separately and lets the
		/// runner combine them, page the rows and count them.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
			o_allrecord_cnt=0;
			// An explicit direction is appended to v_sort, so here v_sort is a bare column list:
			// "Port" with desc becomes "Port desc", and none leaves it as given.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}else{
					v_sort+=" asc";
				}
			}
			StringBuilder where_sql=new StringBuilder();
			StringBuilder show_sql=new StringBuilder();
			string[] showparakeys= ParaDescription.ShowKeys;
			string[] whereparakeys= ParaDescription.WhereKeys;
			// Only the column list is built here, with no "select" or "from", because the runner
			// receives the table name and the column text as separate arguments.
			if(showparakeys.Length>0)
			{
				for(int i=0;i<showparakeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showparakeys[i]);
					show_sql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				show_sql.Remove(show_sql.Length-1,1);
			}else{
				show_sql.Append("*");
			}
			// Conditions are joined with "and" just as in the unpaged overload, but without a
			// leading "where" keyword.
			if(whereparakeys.Length>0)
			{
				for(int i=0;i<whereparakeys.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(whereparakeys[i]);
					where_sql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				where_sql.Remove(where_sql.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(where_sql.Length>0)
				{
					where_sql.Append(" and " + OtherWhere);
				}else{
				    // With no built conditions, OtherWhere is passed without a "where" keyword, to
				    // match where_sql, which never carries one in this overload.
				    where_sql.Append(OtherWhere);
				}
			}
			// o_allrecord_cnt is passed by ref, so the runner can set the total number of matching
			// rows alongside the returned page.
			DataTable datatable=CSqlServerDataQueryAcess.Instance().Run("Email_Pop3",where_sql.ToString(),show_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return datatable;
        }
    }
}
