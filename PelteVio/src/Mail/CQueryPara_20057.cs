/*
 * Queries vEmailContent on SQL Server and returns the rows as a DataTable. Seven column
 * descriptors are exposed as static properties and registered in the constructor. Callers add
 * filter conditions (column, value, operation) and output columns (column, optional alias) through
 * the Add overloads, then call Query. The unpaged Query concatenates a full select statement. The
 * paged Query applies a sort direction and hands the filter, column list and sort to a paging
 * runner, which also returns the total row count.
 */
namespace PelteVio.Mail
{
using System;
using EvlaRa.DataLib;
using System.Text;
using System.Data;
using System.Collections;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
public class CQueryPara_20057:CQueryParaBase
{
	/// <summary>
	/// A new descriptor is made on every read; its ordinal, from 1 to 7, matches the column's
	/// position in the constructor.
	/// </summary>
	public static CTableColumn ID
	{
	get{return new CTableColumn("ID","","Int",1);}
	}
	public static CTableColumn MailID
	{
	get{return new CTableColumn("MailID","","Int",2);}
	}
	public static CTableColumn Subject
	{
	get{return new CTableColumn("Subject","","VarChar",3);}
	}
	public static CTableColumn Content
	{
	get{return new CTableColumn("Content","","NText",4);}
	}
	public static CTableColumn OpCode
	{
	get{return new CTableColumn("OpCode","","VarChar",5);}
	}
	public static CTableColumn CreateDate
	{
	get{return new CTableColumn("CreateDate","","DateTime",6);}
	}
	public static CTableColumn Status
	{
	get{return new CTableColumn("Status","","Char",7);}
	}
	/// <summary>
	/// Builds three parallel collections keyed by column name: ordered names in _arraylist, display
	/// labels in _column_list, descriptors in _list. Hashtable.Add rejects a key that is already
	/// present.
	/// </summary>
	private CQueryPara_20057()
	{
	_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
	_list = new Hashtable();
	_column_list = new Hashtable();
	_arraylist = new ArrayList();
	// The query methods use the name vEmailContent directly rather than reading _viewname.
	_viewname = "vEmailContent";
    _arraylist.Add("ID");
	_column_list.Add("ID","邮件备注ID");
    _list.Add("ID",new CTableColumn("ID","","Int",1));

    _arraylist.Add("MailID");
	_column_list.Add("MailID","邮件表ID");
    _list.Add("MailID",new CTableColumn("MailID","","Int",2));

    _arraylist.Add("Subject");
	_column_list.Add("Subject","备注主题");
    _list.Add("Subject",new CTableColumn("Subject","","VarChar",3));

    _arraylist.Add("Content");
	_column_list.Add("Content","备注内容");
    _list.Add("Content",new CTableColumn("Content","","NText",4));

    _arraylist.Add("OpCode");
	_column_list.Add("OpCode","操作员");
    _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",5));

    _arraylist.Add("CreateDate");
	_column_list.Add("CreateDate","建立日期");
    _list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",6));

    _arraylist.Add("Status");
	_column_list.Add("Status","状态");
    _list.Add("Status",new CTableColumn("Status","","Char",7));

	}
	public static CQueryPara_20057 Instance()
	{
		return new CQueryPara_20057();
	}
	public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
	{
	// Each call adds one condition; Query joins all conditions with "and", in the order WhereKeys
	// returns them.
	_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));	
	}
	public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
	{
	// The int is cast to OperationMark without any range check.
	_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));	
	}
	public override void Add(CTableColumn v_columnname,string v_showcolumname)
	{
	_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));	
	}
	public override void Add(CTableColumn v_columnname)
	{
	_propertycollection.Add(CQueryShowPara.Instance(v_columnname));	
	}

	public override DataTable Query(string v_sort)
	{
	// The connection is disposed once the delegated Query returns.
	using(SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
	{
	return Query(v_sort,_conn);
	}
	}
	public override DataTable Query(string v_sort,SqlConnection v_connection)
	{
	StringBuilder _sql = new StringBuilder();
	StringBuilder _where = new StringBuilder();
	string [] _show = ParaDescription.ShowKeys;
	string [] _wherekeys = ParaDescription.WhereKeys;
	if(_show.Length>0)
	{
	_sql.Append("select ");
	for(int i=0;i<_show.Length;i++)
	{
	CQueryShowPara _showpara = ParaDescription.GetShowPara(_show[i]);
	// Each output column becomes "Name as Alias,"; the trailing comma is removed after the loop.
	_sql.Append(_showpara.ColumName.Name + " as " +_showpara.ShowColumName+",");
	}
	_sql.Remove(_sql.Length-1,1);
	_sql.Append(" from vEmailContent with (nolock) ");
	}
	else
	{
	_sql.Append("select * from vEmailContent with (nolock) ");
	}
	if(_wherekeys.Length>0)
	{
	_where.Append(" where ");
	for(int i=0;i<_wherekeys.Length;i++)
	{
	CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[i]);
	_where.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue+" and ");
	}
	// Removing four characters turns "MailID = 10 and " into "MailID = 10 ", dropping the final
	// joiner.
	_where.Remove(_where.Length-4,4);
	}
	if(this.OtherWhere.Trim()!="")
	{
	if(_where.Length>0)
	{
	_where.Append(" and "+OtherWhere);
	}
	else
	{
	_where.Append(" where "+OtherWhere);
	}
	}
	// v_sort follows the where text after one space with nothing prepended, so an ordering keyword
	// must come from the caller.
	DataTable _dt = CSqlServerDataQueryAcess.Instance().Run(_sql.ToString()+_where.ToString()+" "+v_sort,v_connection);
	return _dt;
	}
	public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
	{
	o_allrecord_cnt =0;
	using(SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
	{
	return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,_conn);
	}
	}
	public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
	{
	// Assigned here because it is later passed by ref, which requires definite assignment.
	o_allrecord_cnt =0;
	// For desc, "CreateDate" becomes "CreateDate desc"; for none, v_sort is passed on as it is.
	if(v_orderdirection !=OrderDirection.none)
	{
	if(v_orderdirection == OrderDirection.desc)
	{
	v_sort = v_sort +" desc";
	}
	else
	{
	v_sort = v_sort + " asc";
	}
	}
	StringBuilder _select = new StringBuilder();
	StringBuilder _where = new StringBuilder();
	string [] _show = ParaDescription.ShowKeys;
	string [] _wherekeys = ParaDescription.WhereKeys;
	if(_show.Length>0)
	{
	for(int i=0;i<_show.Length;i++)
	{
	CQueryShowPara _showpara = ParaDescription.GetShowPara(_show[i]);
	_select.Append(_showpara.ColumName.Name + " as " +_showpara.ShowColumName+",");
	}
	_select.Remove(_select.Length-1,1);
	}
	else
	{
	_select.Append("*");
	}
	if(_wherekeys.Length>0)
	{
	for(int i=0;i<_wherekeys.Length;i++)
	{
	CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[i]);
	_where.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue +" and ");
	}
	_where.Remove(_where.Length-4,4);
	}
	if(this.OtherWhere.Trim()!="")
	{
	if(_where.Length>0)
	{
	_where.Append(" and "+OtherWhere);
	}
	else
	{
	// No where keyword is added, because the paging runner takes the filter as its own argument.
	_where.Append(OtherWhere);
	}
	}
	// The table name, filter, column list, sort, page size and page index go to the runner
	// separately; the total match count comes back through o_allrecord_cnt.
	DataTable _dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vEmailContent",_where.ToString(),_select.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
	return _dt;
 	}

}

}
