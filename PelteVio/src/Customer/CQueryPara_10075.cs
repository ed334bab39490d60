/*
 * Builds and runs SQL Server queries on the Cust_Shipping view from column and filter parameters
 * that the caller registers. A caller gets an object from Instance, then calls the Add overloads,
 * which wrap a column into a show parameter or a where parameter in _propertycollection. Next the
 * caller calls a Query overload, which reads the show and where keys back through ParaDescription
 * and turns them into SQL text. The unpaged overloads build a whole select statement. The paged
 * overloads pass the column list and the condition text to the data access layer, which also
 * reports the total row count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa;
using EvlaRa.WebAppPlat;
using System.Data.SqlClient;
using System.Data;
using DataComponent.SqlServer;
namespace PelteVio.Customer
{

/// <summary>
/// Query parameter set bound to Cust_Shipping; MainID is the one column it registers.
/// </summary>
public class CQueryPara_10075 : CQueryParaBase
{
/// <summary>
/// 客户主键
/// </summary>
		public static CTableColumn MainID 
        {
            // Builds a new CTableColumn on every read, with the same name, type and flag that the
            // constructor registers.
            get
            {
                CTableColumn ColumnNameC1 = new CTableColumn("MainID", "",CJsType.JsType.Int.ToString(), 1);
		        return ColumnNameC1;
            }
        }

/// <summary>
/// Private, so objects come only from Instance; the three lookups register MainID by key, by column
/// name and as a CTableColumn.
/// </summary>
private CQueryPara_10075()
{
    _propertycollection = CQueryParaCollection.Instance();
    _list = new System.Collections.Hashtable();
    _column_list = new System.Collections.Hashtable();
    _arraylist = new System.Collections.ArrayList();
    _viewname = "Cust_Shipping";
_arraylist.Add("MainID");
_column_list.Add("MainID","MainID");
_list.Add("MainID",new CTableColumn("MainID","",CJsType.JsType.Int.ToString(), 1));
}
public static  CQueryPara_10075 Instance()
{
    return new CQueryPara_10075();
}

/// <summary>
/// Registers a filter condition; Query later places its value text straight into the SQL after the
/// operator.
/// </summary>
public override  void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
{
      _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
}
/// <summary>
/// Casts the integer to OperationMark with no range check before registering the condition.
/// </summary>
public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
{
      _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
}
/// <summary>
/// The show name becomes the alias after "as" in the select list.
/// </summary>
public override  void Add(CTableColumn v_columnname, string v_showcolumname)
{
      _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
}
public override  void Add(CTableColumn v_columnname)
{
      _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
}
/// <summary>
/// The connection exists only for this call and is disposed after the query returns or throws.
/// </summary>
public override DataTable Query(string v_sort)
{
    using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    {
        return  Query(v_sort, conn);
    }
}
public override  DataTable Query(string v_sort, SqlConnection v_connection)
{
    StringBuilder t_showsql = new StringBuilder();
    StringBuilder t_wheresql = new StringBuilder();

    string[] t_showkeys = ParaDescription.ShowKeys;
    string[] t_wherekeys = ParaDescription.WhereKeys;
    // With show parameters, each one adds "name as alias,"; removing the last character drops the
    // trailing comma, e.g. "select MainID as Id from Cust_Shipping with (nolock) ".
    if (t_showkeys.Length > 0)
    {
        t_showsql.Append("select ");
        for (int t_loop = 0; t_loop < t_showkeys.Length; t_loop++)
        {
            CQueryShowPara t_para = ParaDescription.GetShowPara(t_showkeys[t_loop]);
            t_showsql.Append(t_para.ColumName.Name + " as " + t_para.ShowColumName + ",");
        }
        t_showsql.Remove(t_showsql.Length - 1, 1);
        t_showsql.Append(" from Cust_Shipping with (nolock) ");
    }
    else
    {
        // With no show parameters every column is returned.
        t_showsql.Append("select * from Cust_Shipping with (nolock) ");
    }
    if (t_wherekeys.Length > 0)
    {
        t_wheresql.Append(" where ");
        for (int t_loop = 0; t_loop < t_wherekeys.Length; t_loop++)
        {
            CQueryWherePara t_para = ParaDescription.GetWherePara(t_wherekeys[t_loop]);
            // Every condition ends in " and "; removing four characters leaves one space, e.g. "
            // where MainID = 5 ".
            t_wheresql.Append(t_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_para.Operation) + " " + t_para.ColumValue + " and ");
        }
        t_wheresql.Remove(t_wheresql.Length - 4, 4);
    }
    // OtherWhere is raw SQL; it is joined with "and", or it opens the where clause when there is
    // no other condition.
    if (OtherWhere.Trim() != "")
    {
        if (t_wheresql.Length > 0)
        {
            t_wheresql.Append(" and " + OtherWhere);
        }
        else
        {
            t_wheresql.Append(" where " + OtherWhere);
        }
    }
    // v_sort is added after a space with no keyword, so it must carry its own "order by" text; an
    // empty string gives unordered rows.
    System.Data.DataTable t_table = CSqlServerDataQueryAcess.Instance().Run(t_showsql.ToString() + t_wheresql.ToString() + " " + v_sort,v_connection);
    return t_table;
}
/// <summary>
/// The out value must be set before the call that fills it.
/// </summary>
public override  DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
{
    o_allrecord_cnt = 0;
    using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    {
        return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
    }
}
public override  DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
{
    o_allrecord_cnt = 0;
    // The direction is added to v_sort: "MainID" with desc becomes "MainID desc"; none leaves it
    // unchanged.
    if (v_orderdirection != OrderDirection.none)
    {
        if (v_orderdirection == OrderDirection.desc)
        {
            v_sort += " desc";
        }
        else
        {
            v_sort += " asc";
        }
    }
    StringBuilder t_showsql = new StringBuilder();
    StringBuilder t_wheresql = new StringBuilder();
    string[] t_showkeys = ParaDescription.ShowKeys;
    string[] t_wherekeys = ParaDescription.WhereKeys;
    // Only the column list is built, with no select or from keywords, because Run takes the view
    // name separately.
    if (t_showkeys.Length > 0)
    {
        for (int t_loop = 0; t_loop < t_showkeys.Length; t_loop++)
        {
            CQueryShowPara t_para = ParaDescription.GetShowPara(t_showkeys[t_loop]);
            t_showsql.Append(t_para.ColumName.Name + " as " + t_para.ShowColumName + ",");
        }
        t_showsql.Remove(t_showsql.Length - 1, 1);
    }
    else
    {
        t_showsql.Append("*");
    }
    if (t_wherekeys.Length > 0)
    {
        for (int t_loop = 0; t_loop < t_wherekeys.Length; t_loop++)
        {
            CQueryWherePara t_para = ParaDescription.GetWherePara(t_wherekeys[t_loop]);
            t_wheresql.Append(t_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_para.Operation) + " " + t_para.ColumValue + " and ");
        }
        // The condition text has no "where" keyword here, e.g. "MainID = 5 ".
        t_wheresql.Remove(t_wheresql.Length - 4, 4);
    }
    if (OtherWhere.Trim() != "")
    {
        if (t_wheresql.Length > 0)
        {
            t_wheresql.Append(" and " + OtherWhere);
        }
        else
        {
            t_wheresql.Append(OtherWhere);
        }
    }
    // Run gets the view name, condition, columns, sort, page size and page index, and writes the
    // total row count into o_allrecord_cnt.
    System.Data.DataTable t_table = CSqlServerDataQueryAcess.Instance().Run("Cust_Shipping", t_wheresql.ToString(), t_showsql.ToString(), v_sort, v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
    return t_table;
}
}
}
