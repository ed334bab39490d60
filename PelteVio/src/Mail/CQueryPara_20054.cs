/*
 * Queries the Email_HtmlPic table on SQL Server and returns the rows as a DataTable. It has the
 * same shape as the other query classes: static descriptors and constructor tables describe six
 * columns. The Add overloads collect filter and output parameters, and the Query overloads turn
 * them into SQL. The unpaged query builds one full statement. The paged query passes the filter,
 * the column list and the sort separately, together with a page size and page index, and receives
 * the total row count back.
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
public class CQueryPara_20054:CQueryParaBase
{
	/// <summary>
	/// Returns a fresh descriptor on every read; its ordinal, from 1 to 6, must agree with the
	/// matching _list entry in the constructor.
	/// </summary>
	public static CTableColumn PicID
	{
	get{return new CTableColumn("PicID","","Int",1);}
	}
	public static CTableColumn ParentID
	{
	get{return new CTableColumn("ParentID","","Int",2);}
	}
	public static CTableColumn PicName
	{
	get{return new CTableColumn("PicName","","VarChar",3);}
	}
	public static CTableColumn FileGuid
	{
	get{return new CTableColumn("FileGuid","","Char",4);}
	}
	public static CTableColumn SortID
	{
	get{return new CTableColumn("SortID","","Int",5);}
	}
	public static CTableColumn Status
	{
	get{return new CTableColumn("Status","","Char",6);}
	}
	/// <summary>
	/// Registers each column three times under the same key: order in _arraylist, a display label
	/// in _column_list, a descriptor in _list. Adding the same key twice makes Hashtable.Add throw.
	/// </summary>
	private CQueryPara_20054()
	{
	_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
	_list = new Hashtable();
	_column_list = new Hashtable();
	_arraylist = new ArrayList();
	_viewname = "Email_HtmlPic";
    _arraylist.Add("PicID");
	_column_list.Add("PicID","签名图片ID");
    _list.Add("PicID",new CTableColumn("PicID","","Int",1));

    _arraylist.Add("ParentID");
	_column_list.Add("ParentID","所属html文件的ID");
    _list.Add("ParentID",new CTableColumn("ParentID","","Int",2));

    _arraylist.Add("PicName");
	_column_list.Add("PicName","图片名称");
    _list.Add("PicName",new CTableColumn("PicName","","VarChar",3));

    _arraylist.Add("FileGuid");
	_column_list.Add("FileGuid","Guid");
    _list.Add("FileGuid",new CTableColumn("FileGuid","","Char",4));

    _arraylist.Add("SortID");
	_column_list.Add("SortID","排序ID");
    _list.Add("SortID",new CTableColumn("SortID","","Int",5));

    _arraylist.Add("Status");
	_column_list.Add("Status","Status");
    _list.Add("Status",new CTableColumn("Status","","Char",6));

	}
	/// <summary>
	/// Each call builds a new object, so its collections are filled again every time.
	/// </summary>
	public static CQueryPara_20054 Instance()
	{
		return new CQueryPara_20054();
	}
	public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
	{
	_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));	
	}
	/// <summary>
	/// An integer operation is cast to OperationMark without validation.
	/// </summary>
	public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
	{
	_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));	
	}
	/// <summary>
	/// Adds an output column under the alias given; the one-argument overload below adds it without
	/// an explicit alias.
	/// </summary>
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
	// The connection exists only for the inner call and is disposed when that call returns.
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
	// With no output columns chosen, the statement falls back to select *.
	if(_show.Length>0)
	{
	_sql.Append("select ");
	for(int i=0;i<_show.Length;i++)
	{
	CQueryShowPara _showpara = ParaDescription.GetShowPara(_show[i]);
	_sql.Append(_showpara.ColumName.Name + " as " +_showpara.ShowColumName+",");
	}
	_sql.Remove(_sql.Length-1,1);
	// "with (nolock)" reads without taking shared locks, so rows from uncommitted transactions can
	// be returned.
	_sql.Append(" from Email_HtmlPic with (nolock) ");
	}
	else
	{
	_sql.Append("select * from Email_HtmlPic with (nolock) ");
	}
	if(_wherekeys.Length>0)
	{
	_where.Append(" where ");
	for(int i=0;i<_wherekeys.Length;i++)
	{
	CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[i]);
	_where.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue+" and ");
	}
	// Cuts "and " from the last clause and keeps the space before it, so "ParentID = 3 and "
	// becomes "ParentID = 3 ".
	_where.Remove(_where.Length-4,4);
	}
	// OtherWhere is joined with " and " after the built conditions, or opens the where clause when
	// none were added.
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
	// The final text is select plus where plus a space plus v_sort, so the caller supplies any
	// ordering keyword.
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
	o_allrecord_cnt =0;
	// The direction is added only for asc or desc: "SortID" with asc becomes "SortID asc".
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
	// "*" without a select keyword, because the paging runner assembles the statement from its
	// parts.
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
	// The filter is passed without a where keyword, since the runner is given it as a separate
	// argument.
	_where.Append(OtherWhere);
	}
	}
	// Returns one page of rows; the runner sets o_allrecord_cnt to the total number of matching
	// rows.
	DataTable _dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Email_HtmlPic",_where.ToString(),_select.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
	return _dt;
 	}

}

}
