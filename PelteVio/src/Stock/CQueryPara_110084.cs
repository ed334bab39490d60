/*
 * Builds and runs SELECT queries against the vs_StockPayment view, in a plain form and a paged
 * form. The PaymentReqID and StockID properties give column descriptors; callers pass them to the
 * Add overloads to record display columns or filter conditions in the parameter collection. Each
 * Query overload reads those recorded entries back through ParaDescription, turns show entries
 * into a column list and where entries into AND-joined conditions, and appends OtherWhere. The
 * overloads without a connection open one from the current connection string and delegate to the
 * overloads that take one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using System.Collections;
using System.Collections.Generic;
using System.Web;

using DataComponent.SqlServer;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Stock
{
public class CQueryPara_110084 : CQueryParaBase
{
    /// <summary>
    /// Each get returns a new CTableColumn, so two reads never share an instance.
    /// </summary>
    public static CTableColumn PaymentReqID
    {
        get { return new CTableColumn("PaymentReqID", "", "Int", 1); }
    }
    public static CTableColumn StockID
    {
        get { return new CTableColumn("StockID", "", "Int", 2); }
    }
    /// <summary>
    /// The private constructor means Instance is the only way to get an object; it fills the lookup
    /// tables for both columns in the same order as the static properties.
    /// </summary>
    private CQueryPara_110084()
    {
        _propertycollection = CQueryParaCollection.Instance();

        _list = new Hashtable();
        _column_list = new Hashtable();
        _arraylist = new ArrayList();
        _viewname = "vs_StockPayment";
        _arraylist.Add("PaymentReqID");
        _column_list.Add("PaymentReqID", "付款ID");
        _list.Add("PaymentReqID", new CTableColumn("PaymentReqID", "", "Int", 1));
        _arraylist.Add("StockID");
        _column_list.Add("StockID", "采购ID");
        _list.Add("StockID", new CTableColumn("StockID", "", "Int", 2));
    }
    /// <summary>
    /// Returns a new object on every call, not a shared one.
    /// </summary>
    public static CQueryPara_110084 Instance()
    {
        return new CQueryPara_110084();
    }
    /// <summary>
    /// Records a filter condition; the int overload below casts its number to OperationMark and
    /// then does the same.
    /// </summary>
    public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
    {
        CQueryWherePara v_para = CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation);
        _propertycollection.Add(v_para);
    }
    public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
    {
        CQueryWherePara v_para = CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation);
        _propertycollection.Add(v_para);
    }
    /// <summary>
    /// Records a display column under the given alias; the single-argument overload records it
    /// without an alias.
    /// </summary>
    public override void Add(CTableColumn v_columnname, string v_showcolumname)
    {
        CQueryShowPara v_para = CQueryShowPara.Instance(v_columnname, v_showcolumname);
        _propertycollection.Add(v_para);
    }
    public override void Add(CTableColumn v_columnname)
    {
        CQueryShowPara v_para = CQueryShowPara.Instance(v_columnname);
        _propertycollection.Add(v_para);
    }
    /// <summary>
    /// v_sort为 order by [column] des/asc
    /// </summary>
    public override DataTable Query( string v_sort)
    {
        // The using block disposes the connection once the delegated query has returned its table.
        using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return this.Query(v_sort, v_connection);
        }
    }
    /// <summary>
    /// v_sort为 order by [column] des/asc
    /// </summary>
    public override DataTable Query(string v_sort, SqlConnection v_connection)
    {
        StringBuilder sb_sql = new StringBuilder();
        StringBuilder sb_where = new StringBuilder();

        string[] viewkeys = this.ParaDescription.ShowKeys;
        string[] wherekeys = this.ParaDescription.WhereKeys;
        // With no show entries every column is selected; for example, one show entry StockID
        // aliased S gives "select StockID as S from vs_StockPayment with (nolock) ".
        if (viewkeys.Length > 0)
        {
            sb_sql.Append("select ");
            for (int i = 0; i < viewkeys.Length; i++)
            {
                CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(viewkeys[i]);
                sb_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
            }
            // Drops the trailing comma left by the loop.
            sb_sql.Remove(sb_sql.Length - 1, 1);
            sb_sql.Append(" from vs_StockPayment with (nolock) ");
        }
        else
        {
            sb_sql.Append("select * from vs_StockPayment with (nolock) ");
        }
        if (wherekeys.Length > 0)
        {
            sb_where.Append(" where ");
            for (int i = 0; i < wherekeys.Length; i++)
            {
                CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(wherekeys[i]);
                // ColumValue is inserted exactly as given, so any quoting a value needs must
                // already be in the string.
                sb_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
            }
            // The loop leaves " and " (five characters) at the end; removing four keeps a trailing
            // space, so "a = 1 and " becomes "a = 1 ".
            sb_where.Remove(sb_where.Length - 4, 4);
        }
        // OtherWhere must not be null, because Trim is called on it; it adds " and" when
        // conditions exist, otherwise starts the where clause.
        if (OtherWhere.Trim() != "")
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
        // v_sort is appended verbatim and must already contain "order by"; an empty string gives
        // an unsorted query.
        DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(sb_sql.ToString() + sb_where.ToString() + " " + v_sort, v_connection);
        return v_table;
    }
    /// <summary>
    /// view为 vs_StockPayment with (nolock)
    /// </summary>
    /// <param name="v_sort">order by [column]</param>
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
        o_allrecord_cnt = 0;
        using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
    }
    /// <summary>
    /// view为 vs_StockPayment with (nolock)
    /// </summary>
    /// <param name="v_sort">order by [column]</param>
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
    {
        o_allrecord_cnt = 0;
        // The direction is appended to the column name; with none, v_sort is used unchanged.
        if (v_orderdirection != OrderDirection.none)
        {
            if (v_orderdirection == OrderDirection.desc)
            {
                v_sort = v_sort + " desc";
            }
            else
            {
                v_sort = v_sort + " asc";
            }
        }
        StringBuilder sb_sql = new StringBuilder();
        StringBuilder sb_where = new StringBuilder();

        string[] viewkeys = this.ParaDescription.ShowKeys;
        string[] wherekeys = this.ParaDescription.WhereKeys;
        // Unlike the plain query, this builds only the column list, without "select" or "from",
        // because Run receives the view name separately.
        if (viewkeys.Length > 0)
        {
            for (int i = 0; i < viewkeys.Length; i++)
            {
                CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(viewkeys[i]);
                sb_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
            }
            sb_sql.Remove(sb_sql.Length - 1, 1);
        }
        else
        {
            sb_sql.Append("*");
        }
        // Conditions here omit the "where" keyword for the same reason; only the joined expression
        // is passed on.
        if (wherekeys.Length > 0)
        {
            for (int i = 0; i < wherekeys.Length; i++)
            {
                CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(wherekeys[i]);
                sb_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
            }
            sb_where.Remove(sb_where.Length - 4, 4);
        }
        if (OtherWhere.Trim() != "")
        {
            if(sb_where.Length>0)
            {
                sb_where.Append(" and " + OtherWhere);
            }
            else
            {
                sb_where.Append(OtherWhere);
            }
        }
        // Run receives the view, the conditions, the columns, the sort, the page size and the page
        // index, and writes the total row count into o_allrecord_cnt through the ref argument;
        // that count stays 0 until Run sets it.
        DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("vs_StockPayment", sb_where.ToString(), sb_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        return v_table;
    }
}
}
