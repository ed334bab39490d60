/*
 * Describes the columns of the Email_Atta attachment source and builds select statements against
 * it from caller-chosen show columns and filter conditions. Callers get a builder from Instance,
 * choose columns and conditions through the Add overloads, optionally set OtherWhere, and then
 * call a Query overload. The Add calls store their entries in _propertycollection, and both Query
 * forms read show and where entries back through ParaDescription. The plain Query sends one
 * complete statement to Run. The paged Query passes the table name, condition, column list and
 * sort to a paged Run overload, which can report the total row count through an out parameter.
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
	public class CQueryPara_20040 : CQueryParaBase
	{

		#region 字段名属性
		/// <summary>
		/// Each static property returns a new CTableColumn on every read. It is built with the same
		/// arguments as the matching entry in the constructor, so a change here has to be mirrored
		/// there.
		/// </summary>
		public static CTableColumn MailID
		{
			get
			{
				return new CTableColumn("MailID","","Int",1);
			}
		}
		public static CTableColumn AttaID
		{
			get
			{
				return new CTableColumn("AttaID","","Int",2);
			}
		}
		public static CTableColumn IsAtta
		{
			get
			{
				return new CTableColumn("IsAtta","","Char",4);
			}
		}
		public static CTableColumn Isimage
		{
			get
			{
				return new CTableColumn("Isimage","","Char",5);
			}
		}
		public static CTableColumn AttaName
		{
			get
			{
				return new CTableColumn("AttaName","","VarChar",5);
			}
		}
		public static CTableColumn AttaSize
		{
			get
			{
				return new CTableColumn("AttaSize","","Int",7);
			}
		}
		public static CTableColumn ContentID
		{
			get
			{
				return new CTableColumn("ContentID","","VarChar",8);
			}
		}
		public static CTableColumn FileGuid
		{
			get
			{
				return new CTableColumn("FileGuid","","Char",8);
			}
		}
		public static CTableColumn MIMEType
		{
			get
			{
				return new CTableColumn("MIMEType","","VarChar",9);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",10);
			}
		}

		#endregion

		/// <summary>
		/// The constructor is private, so Instance is the only way in. It fills three collections
		/// keyed by column name: _arraylist keeps declaration order, _column_list pairs each name
		/// with its display caption, and _list pairs it with its CTableColumn.
		/// </summary>
		private CQueryPara_20040()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// _viewname and the literal in each query's from clause both name Email_Atta, but they
			// are separate strings and must be kept in step by hand.
			_viewname="Email_Atta";
			_arraylist.Add("MailID");
			_column_list.Add("MailID","邮件ID");
			_list.Add("MailID",new CTableColumn("MailID","","Int",1));
			_arraylist.Add("AttaID");
			_column_list.Add("AttaID","附件ID");
			_list.Add("AttaID",new CTableColumn("AttaID","","Int",2));
			_arraylist.Add("IsAtta");
			_column_list.Add("IsAtta","是否附件");
			_list.Add("IsAtta",new CTableColumn("IsAtta","","Char",4));
			_arraylist.Add("Isimage");
			_column_list.Add("Isimage","是否图片");
			_list.Add("Isimage",new CTableColumn("Isimage","","Char",5));
			_arraylist.Add("AttaName");
			_column_list.Add("AttaName","附件名称");
			_list.Add("AttaName",new CTableColumn("AttaName","","VarChar",5));
			_arraylist.Add("AttaSize");
			_column_list.Add("AttaSize","附件大小");
			_list.Add("AttaSize",new CTableColumn("AttaSize","","Int",7));
			_arraylist.Add("ContentID");
			_column_list.Add("ContentID","ContentID");
			_list.Add("ContentID",new CTableColumn("ContentID","","VarChar",8));
			_arraylist.Add("FileGuid");
			_column_list.Add("FileGuid","Guid");
			_list.Add("FileGuid",new CTableColumn("FileGuid","","Char",8));
			_arraylist.Add("MIMEType");
			_column_list.Add("MIMEType","Mime类型");
			_list.Add("MIMEType",new CTableColumn("MIMEType","","VarChar",9));
			_arraylist.Add("Status");
			_column_list.Add("Status","Status");
			_list.Add("Status",new CTableColumn("Status","","Char",10));
		}

		/// <summary>
		/// Creates a new builder on every call rather than handing back a shared one.
		/// </summary>
		public static CQueryPara_20040 Instance()
		{
			return new CQueryPara_20040();
		}

		/// <summary>
		/// Records a filter condition: the column, the value text and the operator that
		/// ConvertOperationMark later turns into SQL.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// Same as the overload above, but takes the operator as an int and casts it to
		/// OperationMark exactly as given.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
		}

		/// <summary>
		/// Adds the column to the select list under the alias v_showcolumname. The single-argument
		/// overload below leaves the alias to CQueryShowPara.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{
			// The connection is built from CEnvironment's current connection string, and the using
			// block disposes it as soon as the inner Query returns.
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort, connection);
			}
		}

		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder sb_sql = new StringBuilder();
			StringBuilder sb_where = new StringBuilder();

			string[] keys = ParaDescription.ShowKeys;
			string[] keys_where = ParaDescription.WhereKeys;

			// Each show column is written as "Name as Alias," and the trailing comma is then
			// dropped. For MailID aliased X and AttaID aliased Y this gives "select MailID as
			// X,AttaID as Y from Email_Atta with (nolock) ". With no show columns, every column is
			// selected.
			if(keys.Length>0)
			{
				sb_sql.Append("select ");
				for(int i = 0;i<keys.Length;i++)
				{
					CQueryShowPara shiparaclass = ParaDescription.GetShowPara(keys[i]);
					sb_sql.Append(shiparaclass.ColumName.Name +" as " +shiparaclass.ShowColumName+",");
				}
				sb_sql.Remove(sb_sql.Length-1,1);
				sb_sql.Append(" from Email_Atta with (nolock) ");
			}
			else
			{
				sb_sql.Append("select * from Email_Atta with (nolock) ");
			}

			// Conditions are joined with " and ". Removing the last four characters strips the
			// final "and" and its trailing space, leaving " where MailID op 5 and AttaID op 2 ".
			// Values are inserted exactly as passed, so any quoting for text columns must already
			// be part of ColumValue.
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
			// OtherWhere is free SQL text. It is joined with " and " when conditions exist, or
			// opens its own " where " when none do.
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
			// v_sort is appended raw after a space, so it must carry its own order by keyword or
			// be empty.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb_sql.ToString()+sb_where.ToString()+" "+v_sort,v_connection);
			return dt;
		}


		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection , out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection , out o_allrecord_cnt,connection);
			}
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection , out int o_allrecord_cnt , SqlConnection v_connection)
		{
			// Adds " desc" or " asc" to v_sort unless the direction is none, so "AttaID" with desc
			// becomes "AttaID desc".
			o_allrecord_cnt = 0;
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

			// This method builds only the column list and the condition text, with no select, from
			// or where keywords. These pieces go to Run as separate arguments.
			StringBuilder sb_show = new StringBuilder();
			StringBuilder sb_where = new StringBuilder();

			string[] keys = ParaDescription.ShowKeys;
			string[] keys_where = ParaDescription.WhereKeys;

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
					// With no other conditions, OtherWhere is added bare, without a where keyword,
					// matching the keyword-free text the loop above produces.
					sb_where.Append(OtherWhere);
				}
			}
			// o_allrecord_cnt is passed to Run by ref so Run can write the count back. If Run
			// leaves it untouched, the caller sees the 0 set at the top.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("Email_Atta",sb_where.ToString(),
				sb_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection, ref o_allrecord_cnt);
			return dt;
		}

	}
}
