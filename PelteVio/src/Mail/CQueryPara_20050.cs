/*
 * Queries the Email_HtmlFile table on SQL Server and returns the rows as a DataTable. The static
 * column properties and the constructor tables describe the nine columns. Callers get an object
 * from Instance(), then call the Add overloads: the three-argument forms add filter conditions and
 * the shorter forms choose output columns. Each Query overload turns those collected parameters,
 * plus OtherWhere and a sort, into SQL text. The two-argument Query runs it as one statement; the
 * paged Query hands the separate parts to a paging runner that also reports the total row count.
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
public class CQueryPara_20050:CQueryParaBase
{
	/// <summary>
	/// Each read builds a new descriptor from the column name, an empty second argument, the SQL
	/// type name and an ordinal; the ordinal matches the column's position in the constructor
	/// lists.
	/// </summary>
	public static CTableColumn HtmlID
	{
	get{return new CTableColumn("HtmlID","","Int",1);}
	}
	public static CTableColumn HtmlName
	{
	get{return new CTableColumn("HtmlName","","VarChar",2);}
	}
	public static CTableColumn HtmlKind
	{
	get{return new CTableColumn("HtmlKind","","Int",3);}
	}
	public static CTableColumn HtmlInfo
	{
	get{return new CTableColumn("HtmlInfo","","NText",4);}
	}
	public static CTableColumn OpCode
	{
	get{return new CTableColumn("OpCode","","VarChar",5);}
	}
	public static CTableColumn FileGuid
	{
	get{return new CTableColumn("FileGuid","","Char",6);}
	}
	public static CTableColumn Charset
	{
	get{return new CTableColumn("Charset","","VarChar",7);}
	}
	public static CTableColumn SORTID
	{
	get{return new CTableColumn("SORTID","","Int",8);}
	}
	public static CTableColumn Status
	{
	get{return new CTableColumn("Status","","Char",9);}
	}
	/// <summary>
	/// Fills three parallel collections keyed by column name: _arraylist keeps column order,
	/// _column_list holds the display label, _list holds the descriptor. Hashtable.Add throws on a
	/// duplicate key, so each column may be registered only once.
	/// </summary>
	private CQueryPara_20050()
	{
	_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
	_list = new Hashtable();
	_column_list = new Hashtable();
	_arraylist = new ArrayList();
	// The Query methods write the table name literally rather than reading _viewname, so a rename
	// must change both.
	_viewname = "Email_HtmlFile";
    _arraylist.Add("HtmlID");
	_column_list.Add("HtmlID","id");
    _list.Add("HtmlID",new CTableColumn("HtmlID","","Int",1));

    _arraylist.Add("HtmlName");
	_column_list.Add("HtmlName","签名名称");
    _list.Add("HtmlName",new CTableColumn("HtmlName","","VarChar",2));

    _arraylist.Add("HtmlKind");
	_column_list.Add("HtmlKind","类型");
    _list.Add("HtmlKind",new CTableColumn("HtmlKind","","Int",3));

    _arraylist.Add("HtmlInfo");
	_column_list.Add("HtmlInfo","Html文件内容");
    _list.Add("HtmlInfo",new CTableColumn("HtmlInfo","","NText",4));

    _arraylist.Add("OpCode");
	_column_list.Add("OpCode","操作员");
    _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",5));

    _arraylist.Add("FileGuid");
	_column_list.Add("FileGuid","Guid");
    _list.Add("FileGuid",new CTableColumn("FileGuid","","Char",6));

    _arraylist.Add("Charset");
	_column_list.Add("Charset","charset");
    _list.Add("Charset",new CTableColumn("Charset","","VarChar",7));

    _arraylist.Add("SORTID");
	_column_list.Add("SORTID","排序");
    _list.Add("SORTID",new CTableColumn("SORTID","","Int",8));

    _arraylist.Add("Status");
	_column_list.Add("Status","状态");
    _list.Add("Status",new CTableColumn("Status","","Char",9));

	}
	public static CQueryPara_20050 Instance()
	{
		return new CQueryPara_20050();
	}
	public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
	{
	_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));	
	}
	public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
	{
	// The cast to OperationMark does not check the range, so any int is accepted as an operation.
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
	// The using block disposes the connection as soon as the inner Query returns, so the result
	// must be fully read by then.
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
	_sql.Append(_showpara.ColumName.Name + " as " +_showpara.ShowColumName+",");
	}
	// Drops the comma after the last alias, for example "HtmlID as id,HtmlName as name," becomes
	// "HtmlID as id,HtmlName as name".
	_sql.Remove(_sql.Length-1,1);
	_sql.Append(" from Email_HtmlFile with (nolock) ");
	}
	else
	{
	_sql.Append("select * from Email_HtmlFile with (nolock) ");
	}
	if(_wherekeys.Length>0)
	{
	_where.Append(" where ");
	for(int i=0;i<_wherekeys.Length;i++)
	{
	CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[i]);
	// The value is inserted exactly as the where parameter holds it; no quoting is added here.
	_where.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue+" and ");
	}
	// Removing four characters from the trailing " and " leaves one space, so "HtmlKind = 1 and "
	// becomes "HtmlKind = 1 ".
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
	// v_sort is appended as given after one space, so it must contain its own ordering keyword or
	// be empty.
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
	// o_allrecord_cnt is later passed by ref, which requires it to be assigned first.
	o_allrecord_cnt =0;
	// Adds the direction to the sort column: "SORTID" with desc becomes "SORTID desc"; none leaves
	// v_sort unchanged.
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
	// There is no select keyword here, because the paging runner receives the column list and
	// builds the statement itself.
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
	// Unlike the unpaged path, no " where " prefix is added, because the runner is given the
	// filter text on its own.
	_where.Append(OtherWhere);
	}
	}
	// The runner gets the table, filter, column list, sort, page size and page index separately,
	// and writes the total match count into o_allrecord_cnt.
	DataTable _dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Email_HtmlFile",_where.ToString(),_select.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
	return _dt;
 	}

}

}
