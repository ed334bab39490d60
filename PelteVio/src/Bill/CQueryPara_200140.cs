/*
 * Builds and runs select queries against Bill_Declare_Info. The unpaged form assembles the whole
 * SQL text itself, while the paged form hands the column list, filter and sort to
 * CSqlServerDataQueryAcess separately. Callers get an object from Instance, register display
 * columns and where conditions through the Add overloads into _propertycollection, then call
 * Query. Both Query forms read show and where keys from ParaDescription and then append
 * OtherWhere. The overloads without a connection open one from CEnvironment's current connection
 * string and dispose it when the call returns.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.Bill
{
///<summary>
///CQueryPara_200140
///</summary>

public class CQueryPara_200140: CQueryParaBase {



///<summary>
///主表ID
///</summary>

public static CTableColumn ID
{
get
{
// Each read returns a new CTableColumn whose name, type and ordinal 1 match the ID entry the
// constructor puts in _list.
return new CTableColumn("ID", "", "Int", 1);
}
}

///<summary>
///备注
///</summary>

public static CTableColumn memo
{
get
{
return new CTableColumn("memo", "", "VarChar", 2);
}
}


/// <summary>
/// Private, so objects come only from Instance. It fills three lookups keyed by column name:
/// _arraylist keeps column order, _column_list holds the display label, and _list holds the column
/// metadata.
/// </summary>
private CQueryPara_200140()
{
_propertycollection = CQueryParaCollection.Instance();
_list=new Hashtable();
_column_list=new Hashtable();
_arraylist=new ArrayList();
_viewname="Bill_Declare_Info";
_arraylist.Add("ID");
_column_list.Add("ID","主表ID");
 _list.Add("ID",new CTableColumn("ID", "", "Int", 1));
_arraylist.Add("memo");
_column_list.Add("memo","备注");
 _list.Add("memo",new CTableColumn("memo", "", "VarChar", 2));
	}


public static CQueryPara_200140 Instance()
{
// Returns a new object on each call, so conditions added for one query do not carry into another.
return new CQueryPara_200140();
}

public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
{
_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
}

public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
{
// The int is cast to OperationMark as is, so callers must pass a value that matches one of that
// enum's members.
_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
}

public override void Add(CTableColumn v_columnname, string v_showcolumname)
{
_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
}

public override void Add(CTableColumn v_columnname)
{
_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
}


///<summary>
///普通查询
///</summary>
public override DataTable Query(string v_sort)
{
// The using block closes the connection once the delegated query returns its table.
using (SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
{
return Query(v_sort, conn);
}
}

///<summary>
///普通查询
///</summary>
public override DataTable Query(string v_sort,SqlConnection v_connection)
{
StringBuilder showsql=new StringBuilder();
StringBuilder wheresql=new StringBuilder();

string[] showkeys=ParaDescription.ShowKeys;
string[] wherekeys=ParaDescription.WhereKeys;

// With no show columns registered, the query falls back to selecting every column.
if (showkeys.Length>0)
{
showsql.Append("select ");
for (int i=0;i<showkeys.Length;i++)
{
CQueryShowPara v_showpara=ParaDescription.GetShowPara(showkeys[i]);
// Each show column becomes "Name as Label,"; the Remove below cuts the final comma.
showsql.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
}
showsql.Remove(showsql.Length-1, 1);
showsql.Append(" from Bill_Declare_Info with (nolock) ");
}
else
{
showsql.Append("select * from Bill_Declare_Info with (nolock) ");
}

if (wherekeys.Length>0)
{
wheresql.Append(" where ");
for (int i=0;i<wherekeys.Length;i++)
{
CQueryWherePara v_wherepara=ParaDescription.GetWherePara(wherekeys[i]);
// Conditions are joined with " and ". For example, two keys give "ID <op> 5 and memo <op> x and ",
// and removing the last four characters drops "and " but leaves a trailing space.
wheresql.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
}
wheresql.Remove(wheresql.Length-4,4);

}
// OtherWhere is raw condition text. It is ANDed onto the built conditions, or it opens the where
// clause itself when there are none.
if (OtherWhere.Trim()!="")
{
if (wheresql.Length>0)
{
wheresql.Append(" and "+OtherWhere);
}
else
{
wheresql.Append(" where "+OtherWhere);
}
}
// v_sort is appended verbatim after the filter, so it must be empty or text that is valid there,
// such as an order by clause.
DataTable table= CSqlServerDataQueryAcess.Instance().Run(showsql.ToString()+wheresql.ToString()+" "+v_sort, v_connection);
return table;
}


///<summary>
///分页查询
///</summary>
public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection ,out int o_allrecord_cnt)
{
o_allrecord_cnt=0;
using (SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
{
return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt, conn);
}
}

///<summary>
///分页查询
///</summary>
public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
{
o_allrecord_cnt=0;
// The direction is appended to the sort text; for example, "ID" with desc becomes "ID desc", while
// none leaves v_sort unchanged.
if (v_orderdirection!=OrderDirection.none)
{
if (v_orderdirection==OrderDirection.desc)
{
v_sort+=" desc";
}
else
{
v_sort+=" asc";
}
}
StringBuilder showsql=new StringBuilder();
StringBuilder wheresql=new StringBuilder();

string[] showkeys=ParaDescription.ShowKeys;
string[] wherekeys=ParaDescription.WhereKeys;

if (showkeys.Length>0)
{
for (int i=0;i<showkeys.Length;i++)
{
CQueryShowPara v_showpara=ParaDescription.GetShowPara(showkeys[i]);
showsql.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
}
showsql.Remove(showsql.Length-1, 1);
}
else
{
// Only the column list is built here; the table name, filter and sort reach Run as separate
// arguments.
showsql.Append("*");
}
if (wherekeys.Length>0)
{
for (int i=0;i<wherekeys.Length;i++)
{
CQueryWherePara v_wherepara=ParaDescription.GetWherePara(wherekeys[i]);
wheresql.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
}
wheresql.Remove(wheresql.Length-4,4);

}
if (OtherWhere.Trim()!="")
{
if (wheresql.Length>0)
{
wheresql.Append(" and "+OtherWhere);
}
else
{
// No " where " prefix is added, because Run receives the filter as a bare condition.
wheresql.Append(OtherWhere);
}
}
// o_allrecord_cnt starts at 0 and is passed by ref so Run can report the total row count across
// all pages.
DataTable table=CSqlServerDataQueryAcess.Instance().Run("Bill_Declare_Info",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
return table;
}
}
}
