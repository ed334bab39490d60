/*
 * Two query-parameter classes build SQL text against one database view each: CQueryPara_150058
 * reads v_GetUserCrowd and CQueryPara_150066 reads v_MessGetRecordChatQuery. Each class records
 * its view's column names, labels and column descriptors in its constructor. Callers then add show
 * and where entries through the Add overloads. The Query overloads turn the show keys and where
 * keys exposed by ParaDescription, plus OtherWhere, into SQL. The unpaged form sends one finished
 * statement to CSqlServerDataQueryAcess. The paged form sends separate fragments together with
 * page size and index, and gets the total row count back by ref.
 */
namespace PelteVio.Message {
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa;
using EvlaRa.WebAppPlat;
using System.Data.OleDb;
using System.Text;
using DataComponent.SqlServer;
using PelteVio.Message;
	/// <summary>
	/// Query parameters over v_GetUserCrowd, with four columns: MemberNo, GroupID, GroupName and
	/// GroupCode.
	/// </summary>
	public class CQueryPara_150058 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Each access builds a new CTableColumn with the same arguments as the matching _list
		/// entry in the constructor, so callers can pass these to Add without holding on to an
		/// instance.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn MemberNo{get{return new EvlaRa.DataLib.CTableColumn("MemberNo","","VarChar",1);}}
		public static EvlaRa.DataLib.CTableColumn GroupID{get{return new EvlaRa.DataLib.CTableColumn("GroupID","","Int",2);}}
		public static EvlaRa.DataLib.CTableColumn GroupName{get{return new EvlaRa.DataLib.CTableColumn("GroupName","","VarChar",3);}}
		public static EvlaRa.DataLib.CTableColumn GroupCode{get{return new EvlaRa.DataLib.CTableColumn("GroupCode","","VarChar",4);}}
		/// <summary>
		/// Sets up the state the base class works from: _arraylist keeps the column names in order,
		/// _column_list maps each name to its display label, _list maps each name to its
		/// CTableColumn, and _viewname names the source view.
		/// </summary>
		private CQueryPara_150058()
		{
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname="v_GetUserCrowd";
			// Hashtable.Add throws ArgumentException on a repeated key, so a column added twice
			// here would make every Instance() call fail.
			_arraylist.Add("MemberNo");_column_list.Add("MemberNo","用户代码");
			_list.Add("MemberNo",new EvlaRa.DataLib.CTableColumn("MemberNo","","VarChar",1));
			_arraylist.Add("GroupID");_column_list.Add("GroupID","群ID");
			_list.Add("GroupID",new EvlaRa.DataLib.CTableColumn("GroupID","","Int",2));
			_arraylist.Add("GroupName");_column_list.Add("GroupName","群名称");
			_list.Add("GroupName",new EvlaRa.DataLib.CTableColumn("GroupName","","VarChar",3));
			_arraylist.Add("GroupCode");_column_list.Add("GroupCode","群号");
			_list.Add("GroupCode",new EvlaRa.DataLib.CTableColumn("GroupCode","","VarChar",4));
		}
		/// <summary>
		/// The constructor is private, so this is the only way to get an object, and each call
		/// returns a fresh one with its own tables.
		/// </summary>
		public static CQueryPara_150058 Instance()
		{
			return new CQueryPara_150058();

		}

		/// <summary>
		/// Records a where condition of column, value and operator. The value is later pasted into
		/// the SQL text verbatim, so any quoting a string value needs must already be in
		/// v_columnvalue.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, System.String v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));

		}

		/// <summary>
		/// The int is cast straight to OperationMark. A C# enum cast does not check that the number
		/// is a defined member.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, System.String v_columnvalue, int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));

		}

		/// <summary>
		/// Records a column to show, with v_showcolumname used as its "as" alias in the select
		/// list.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, System.String v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));

		}
		/// <summary>
		/// Records a column to show with no alias given here.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));

		}
		/// <summary>
		/// Opens nothing itself: it makes a SqlConnection from the current connection string and
		/// disposes it as soon as the inner Query returns.
		/// </summary>
		public override DataTable Query(String v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return  Query(v_sort,v_connection);

			}
		}

		/// <summary>
		/// With no show keys the query selects every column. Where keys are joined with "and", and
		/// OtherWhere is added as free text.
		/// </summary>
		public override DataTable Query(String v_sort, SqlConnection v_connection)
		{
			StringBuilder _sb=new StringBuilder();
			StringBuilder _where=new StringBuilder();
			System.String[] _temp=ParaDescription.ShowKeys;
			System.String[] _swhere=ParaDescription.WhereKeys;
			if (_temp.Length>0)
			{
				 _sb.Append("select ");
				for (int i = 0; i < _temp.Length; i++)
				{
					CQueryShowPara _showpara= ParaDescription.GetShowPara(_temp[i]);
					_sb.Append(_showpara.ColumName.Name+" as "+_showpara.ShowColumName+",");
				}
				// Drops the trailing comma, e.g. "select GroupID as Gid,GroupName as Gname,"
				// becomes "select GroupID as Gid,GroupName as Gname" before " from v_GetUserCrowd
				// with (nolock) " is added.
				_sb.Remove(_sb.Length-1,1);
				_sb.Append(" from v_GetUserCrowd with (nolock) ");
			}else
			{
				_sb.Append("select * from v_GetUserCrowd with (nolock) ");

			}
			if (_swhere.Length>0)
			{
				_where.Append(" where ");
				for (int i = 0; i < _swhere.Length; i++)
				{
					CQueryWherePara _showwhere= ParaDescription.GetWherePara(_swhere[i]);
					_where.Append(_showwhere.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_showwhere.Operation)+" "+_showwhere.ColumValue+" and ");
				}
				// Cuts the last "and " but keeps the space before it: " where GroupID <op> 5 and
				// MemberNo <op> 'A' and " becomes " where GroupID <op> 5 and MemberNo <op> 'A' ".
				_where.Remove(_where.Length-4,4);
			}
			// When where keys exist, _where is non-empty and OtherWhere is joined with " and ".
			// Otherwise OtherWhere starts the clause with " where ".
			if(this.OtherWhere.Trim() != "")
			{
				if(_where.Length > 0)
				{
					_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					_where.Append(" where " + this.OtherWhere);
				}
			}

			// v_sort is appended after one space with no keyword added, so it must carry its own
			// "order by ..." or be empty.
			DataTable _table=CSqlServerDataQueryAcess.Instance().Run(_sb.ToString()+_where.ToString()+" "+v_sort, v_connection);
			return _table;
		}

		/// <summary>
		/// Same pattern as the unpaged wrapper: a connection is built from the current connection
		/// string and disposed once the paged query returns.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;

			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return  Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);

			}
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// An out parameter is unassigned on entry, and it is passed by ref below, which needs
			// a definite value first.
			o_allrecord_cnt = 0;

			// With direction none, v_sort is passed on unchanged. Otherwise " desc" or " asc" is
			// appended, e.g. "GroupName" becomes "GroupName desc".
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort+= " desc";
				}
				else
				{
					v_sort+= " asc";
				}
			}
			StringBuilder _sb=new StringBuilder();
			StringBuilder _where=new StringBuilder();
			System.String[] _temp=ParaDescription.ShowKeys;
			System.String[] _swhere=ParaDescription.WhereKeys;
			// Unlike the unpaged Query, this builds only the bare column list ("*" when nothing is
			// shown), with no select, from or nolock text.
			if (_temp.Length>0)
			{
				for (int i = 0; i < _temp.Length; i++)
				{
					CQueryShowPara _showpara= ParaDescription.GetShowPara(_temp[i]);
					_sb.Append(_showpara.ColumName.Name+" as "+_showpara.ShowColumName+",");
				}
				_sb.Remove(_sb.Length-1,1);
			}else
			{
				_sb.Append("*");

			}
			// Conditions are joined the same way as in the unpaged Query, but with no " where "
			// prefix.
			if (_swhere.Length>0)
			{
				for (int i = 0; i < _swhere.Length; i++)
				{
					CQueryWherePara _showwhere= ParaDescription.GetWherePara(_swhere[i]);
					_where.Append(_showwhere.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_showwhere.Operation)+" "+_showwhere.ColumValue+" and ");
				}
				_where.Remove(_where.Length-4,4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(_where.Length > 0)
				{
					_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					// No "where" keyword is added here either, so Run receives only the condition
					// text.
					_where.Append(this.OtherWhere);
				}
			}

			// Passes the view name, conditions, column list, sort, page size and page index
			// separately. o_allrecord_cnt goes by ref, so this Run call is where the count is set
			// after the initial 0.
			DataTable _table=CSqlServerDataQueryAcess.Instance().Run("v_GetUserCrowd",_where.ToString(),_sb.ToString(),v_sort,v_pagesize,v_pageindex, v_connection,ref o_allrecord_cnt);
			return _table;
		}
	}
	/// <summary>
	/// Query parameters over v_MessGetRecordChatQuery, with sixteen columns. Its members work
	/// exactly like those of CQueryPara_150058, with only the view name and column set changed.
	/// </summary>
	public class CQueryPara_150066 : EvlaRa.DataLib.CQueryParaBase
	{
		public static EvlaRa.DataLib.CTableColumn ID{get{return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);}}
		public static EvlaRa.DataLib.CTableColumn MsgID{get{return new EvlaRa.DataLib.CTableColumn("MsgID","","Int",2);}}
		public static EvlaRa.DataLib.CTableColumn ParentID{get{return new EvlaRa.DataLib.CTableColumn("ParentID","","Int",3);}}
		public static EvlaRa.DataLib.CTableColumn ToUser{get{return new EvlaRa.DataLib.CTableColumn("ToUser","","VarChar",4);}}
		public static EvlaRa.DataLib.CTableColumn IsRead{get{return new EvlaRa.DataLib.CTableColumn("IsRead","","Char",5);}}
		public static EvlaRa.DataLib.CTableColumn ReadTime{get{return new EvlaRa.DataLib.CTableColumn("ReadTime","","DateTime",6);}}
		public static EvlaRa.DataLib.CTableColumn GroupID{get{return new EvlaRa.DataLib.CTableColumn("GroupID","","Int",7);}}
		public static EvlaRa.DataLib.CTableColumn MsgColor{get{return new EvlaRa.DataLib.CTableColumn("MsgColor","","Int",8);}}
		public static EvlaRa.DataLib.CTableColumn MsgType{get{return new EvlaRa.DataLib.CTableColumn("MsgType","","Int",10);}}
		public static EvlaRa.DataLib.CTableColumn MsgTaskID{get{return new EvlaRa.DataLib.CTableColumn("MsgTaskID","","Int",11);}}
		public static EvlaRa.DataLib.CTableColumn CreateUser{get{return new EvlaRa.DataLib.CTableColumn("CreateUser","","VarChar",11);}}
		public static EvlaRa.DataLib.CTableColumn Subject{get{return new EvlaRa.DataLib.CTableColumn("Subject","","VarChar",14);}}
		public static EvlaRa.DataLib.CTableColumn Content{get{return new EvlaRa.DataLib.CTableColumn("Content","","VarChar",15);}}
		public static EvlaRa.DataLib.CTableColumn CreateTime{get{return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",16);}}
		public static EvlaRa.DataLib.CTableColumn SendPart{get{return new EvlaRa.DataLib.CTableColumn("SendPart","","Char",16);}}
		public static EvlaRa.DataLib.CTableColumn IsSend{get{return new EvlaRa.DataLib.CTableColumn("IsSend","","Char",17);}}
		/// <summary>
		/// Fills _arraylist, _column_list and _list with the same sixteen names and descriptors as
		/// the static properties above, in declaration order.
		/// </summary>
		private CQueryPara_150066()
		{
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname="v_MessGetRecordChatQuery";
			_arraylist.Add("ID");_column_list.Add("ID","ChatID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			_arraylist.Add("MsgID");_column_list.Add("MsgID","正文ID");
			_list.Add("MsgID",new EvlaRa.DataLib.CTableColumn("MsgID","","Int",2));
			_arraylist.Add("ParentID");_column_list.Add("ParentID","父节点");
			_list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int",3));
			_arraylist.Add("ToUser");_column_list.Add("ToUser","收件人");
			_list.Add("ToUser",new EvlaRa.DataLib.CTableColumn("ToUser","","VarChar",4));
			_arraylist.Add("IsRead");_column_list.Add("IsRead","阅读标志");
			_list.Add("IsRead",new EvlaRa.DataLib.CTableColumn("IsRead","","Char",5));
			_arraylist.Add("ReadTime");_column_list.Add("ReadTime","阅读时间");
			_list.Add("ReadTime",new EvlaRa.DataLib.CTableColumn("ReadTime","","DateTime",6));
			_arraylist.Add("GroupID");_column_list.Add("GroupID","群ID");
			_list.Add("GroupID",new EvlaRa.DataLib.CTableColumn("GroupID","","Int",7));
			_arraylist.Add("MsgColor");_column_list.Add("MsgColor","颜色");
			_list.Add("MsgColor",new EvlaRa.DataLib.CTableColumn("MsgColor","","Int",8));
			_arraylist.Add("MsgType");_column_list.Add("MsgType","消息类型");
			_list.Add("MsgType",new EvlaRa.DataLib.CTableColumn("MsgType","","Int",10));
			_arraylist.Add("MsgTaskID");_column_list.Add("MsgTaskID","消息任务ID");
			_list.Add("MsgTaskID",new EvlaRa.DataLib.CTableColumn("MsgTaskID","","Int",11));
			_arraylist.Add("CreateUser");_column_list.Add("CreateUser","发件人");
			_list.Add("CreateUser",new EvlaRa.DataLib.CTableColumn("CreateUser","","VarChar",11));
			_arraylist.Add("Subject");_column_list.Add("Subject","主题");
			_list.Add("Subject",new EvlaRa.DataLib.CTableColumn("Subject","","VarChar",14));
			_arraylist.Add("Content");_column_list.Add("Content","内容");
			_list.Add("Content",new EvlaRa.DataLib.CTableColumn("Content","","VarChar",15));
			_arraylist.Add("CreateTime");_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",16));
			_arraylist.Add("SendPart");_column_list.Add("SendPart","发送方的消息");
			_list.Add("SendPart",new EvlaRa.DataLib.CTableColumn("SendPart","","Char",16));
			_arraylist.Add("IsSend");_column_list.Add("IsSend","发送标志");
			_list.Add("IsSend",new EvlaRa.DataLib.CTableColumn("IsSend","","Char",17));
		}
		/// <summary>
		/// Each call returns a new, independent parameter object, since the constructor is private.
		/// </summary>
		public static CQueryPara_150066 Instance()
		{
			return new CQueryPara_150066();

		}

		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, System.String v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));

		}

		/// <summary>
		/// Same as the OperationMark overload after the unchecked int-to-enum cast.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, System.String v_columnvalue, int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));

		}

		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, System.String v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));

		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));

		}
		/// <summary>
		/// Builds a connection from CEnvironment's current connection string and disposes it when
		/// the inner call returns.
		/// </summary>
		public override DataTable Query(String v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return  Query(v_sort,v_connection);

			}
		}

		public override DataTable Query(String v_sort, SqlConnection v_connection)
		{
			StringBuilder _sb=new StringBuilder();
			StringBuilder _where=new StringBuilder();
			System.String[] _temp=ParaDescription.ShowKeys;
			System.String[] _swhere=ParaDescription.WhereKeys;
			if (_temp.Length>0)
			{
				 _sb.Append("select ");
				for (int i = 0; i < _temp.Length; i++)
				{
					CQueryShowPara _showpara= ParaDescription.GetShowPara(_temp[i]);
					_sb.Append(_showpara.ColumName.Name+" as "+_showpara.ShowColumName+",");
				}
				_sb.Remove(_sb.Length-1,1);
				// The view name is written into the statement text here, not read from _viewname.
				_sb.Append(" from v_MessGetRecordChatQuery with (nolock) ");
			}else
			{
				_sb.Append("select * from v_MessGetRecordChatQuery with (nolock) ");

			}
			if (_swhere.Length>0)
			{
				_where.Append(" where ");
				for (int i = 0; i < _swhere.Length; i++)
				{
					CQueryWherePara _showwhere= ParaDescription.GetWherePara(_swhere[i]);
					_where.Append(_showwhere.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_showwhere.Operation)+" "+_showwhere.ColumValue+" and ");
				}
				// Same removal as in the first class, leaving one trailing space after the last
				// condition.
				_where.Remove(_where.Length-4,4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(_where.Length > 0)
				{
					_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					// OtherWhere supplies the whole where clause when no where keys were added.
					_where.Append(" where " + this.OtherWhere);
				}
			}

			// v_sort goes in as given, so it needs its own "order by" keyword.
			DataTable _table=CSqlServerDataQueryAcess.Instance().Run(_sb.ToString()+_where.ToString()+" "+v_sort, v_connection);
			return _table;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;

			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return  Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);

			}
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Must be assigned before the ref pass to Run further down.
			o_allrecord_cnt = 0;

			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort+= " desc";
				}
				else
				{
					v_sort+= " asc";
				}
			}
			StringBuilder _sb=new StringBuilder();
			StringBuilder _where=new StringBuilder();
			System.String[] _temp=ParaDescription.ShowKeys;
			System.String[] _swhere=ParaDescription.WhereKeys;
			if (_temp.Length>0)
			{
				for (int i = 0; i < _temp.Length; i++)
				{
					CQueryShowPara _showpara= ParaDescription.GetShowPara(_temp[i]);
					_sb.Append(_showpara.ColumName.Name+" as "+_showpara.ShowColumName+",");
				}
				_sb.Remove(_sb.Length-1,1);
			}else
			{
				// With no show keys, "*" asks Run for every column of the view.
				_sb.Append("*");

			}
			if (_swhere.Length>0)
			{
				for (int i = 0; i < _swhere.Length; i++)
				{
					CQueryWherePara _showwhere= ParaDescription.GetWherePara(_swhere[i]);
					_where.Append(_showwhere.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_showwhere.Operation)+" "+_showwhere.ColumValue+" and ");
				}
				_where.Remove(_where.Length-4,4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(_where.Length > 0)
				{
					_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					// With no where keys, OtherWhere is passed alone, without a "where" keyword.
					_where.Append(this.OtherWhere);
				}
			}

			// Run gets the view name as a separate argument and fills o_allrecord_cnt with the
			// total row count.
			DataTable _table=CSqlServerDataQueryAcess.Instance().Run("v_MessGetRecordChatQuery",_where.ToString(),_sb.ToString(),v_sort,v_pagesize,v_pageindex, v_connection,ref o_allrecord_cnt);
			return _table;
		}
	}
}
