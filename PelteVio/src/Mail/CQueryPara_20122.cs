/*
 * Query-parameter class with the same Add and Query logic as the Report_Catalog class, but with no
 * column descriptions and an empty view name. The Add overloads record filters and displayed
 * columns in _propertycollection. The Query overloads read show and where entries from
 * ParaDescription and build select-list and where text. They run it through
 * CSqlServerDataQueryAcess either as one statement or as parts for a paged run.
 */
namespace PelteVio.Mail {
  using System;
  using System.Text;
  using System.Data;
  using System.Data.SqlClient;
  using EvlaRa.DataLib;
  using EvlaRa.WebAppPlat;
  using DataComponent.SqlServer;
  public class CQueryPara_20122 : CQueryParaBase  
  { 
    /// <summary>
    /// Only the collections are created. No column names, labels or CTableColumn entries are added,
    /// so _list, _column_list and _arraylist stay empty.
    /// </summary>
    private CQueryPara_20122() {
        _propertycollection = CQueryParaCollection.Instance();
        _list = new System.Collections.Hashtable();
        _column_list = new System.Collections.Hashtable();
        _arraylist = new System.Collections.ArrayList();
        // The view name is empty; the from clause text and the paged query's table argument below
        // are likewise empty.
        _viewname = "";
    }
    /// <summary>
    /// New object on every call; the private constructor makes this the only way to create one.
    /// </summary>
    public static CQueryPara_20122 Instance()
    {
        return new CQueryPara_20122();
    }
    /// <summary>
    /// Filter entry whose value text goes into the where clause unchanged, so it must already carry
    /// any quoting it needs.
    /// </summary>
    public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
    {
         _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
    } 
    /// <summary>
    /// OperationMark given as an integer and cast, so it must match an enum value.
    /// </summary>
    public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
    {
        _propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
    }
    /// <summary>
    /// Displayed column whose alias is v_showcolumname.
    /// </summary>
    public override void Add(CTableColumn v_columnname, string v_showcolumname)
    {
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
    }
    public override void Add(CTableColumn v_columnname)
    {
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
    }
    /// <summary>
    /// The using block disposes the connection after the inner Query has produced its DataTable.
    /// </summary>
    public override DataTable Query(string v_sort)
    {
        using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return Query(v_sort, t_connection);
        }
    }
    /// <summary>
    /// Produces one statement: select list, from text with the nolock hint, optional where text,
    /// then v_sort appended raw after a space.
    /// </summary>
    public override DataTable Query(string v_sort, SqlConnection v_connection)
    {
            StringBuilder t_show = new StringBuilder();
            StringBuilder t_where = new StringBuilder();
            string[] t_showkeys = ParaDescription.ShowKeys;
            string[] t_wherekeys = ParaDescription.WhereKeys;

            int t_loop;
            if (t_showkeys.Length > 0)
            {
                t_show.Append("select ");
                for (t_loop = 0; t_loop < t_showkeys.Length; t_loop++)
                {
                    CQueryShowPara t_showobj = ParaDescription.GetShowPara(t_showkeys[t_loop]);
                    t_show.Append(t_showobj.ColumName.Name + " as " + t_showobj.ShowColumName + ",");
                }
                // Removes the comma left after the last name as alias pair.
                t_show.Remove(t_show.Length - 1, 1);
                t_show.Append(" from  with (nolock) ");
            }
            else
            {
                t_show.Append("select * from  with (nolock) ");
            }

            if (t_wherekeys.Length > 0)
            {
                 t_where.Append(" where ");
                for (t_loop = 0; t_loop < t_wherekeys.Length; t_loop++)
                {
                   CQueryWherePara t_whereobj = ParaDescription.GetWherePara(t_wherekeys[t_loop]);
                   t_where.Append(t_whereobj.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_whereobj.Operation) + " " + t_whereobj.ColumValue + " and ");
                }
                // Strips the final and plus its trailing space. Example: filters A = 1 and B = 2
                // give " where A = 1 and B = 2 ".
                t_where.Remove(t_where.Length - 4, 4);
            }

            // Extra raw condition text is joined with and after filters, or starts the where
            // clause when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (t_where.Length > 0)
                {
                    t_where.Append(" and " + OtherWhere);
                }
                else
                {
                    t_where.Append(" where " + OtherWhere);
                }
            }
          // Whatever v_sort holds, such as an order by clause, follows the where text directly.
          DataTable t_rtn = CSqlServerDataQueryAcess.Instance().Run(t_show.ToString() + t_where.ToString() + " " + v_sort, v_connection);
          return t_rtn;

    }

    /// <summary>
    /// Paged query on a connection built from the current environment's connection string and
    /// disposed after the inner call.
    /// </summary>
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
        o_allrecord_cnt = 0;
        using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, t_connection);
        }

    }

    /// <summary>
    /// Builds parts instead of a statement: a column list or *, a bare condition with no where
    /// keyword, and a sort expression. These are passed with page size and index, and the total row
    /// count comes back through o_allrecord_cnt.
    /// </summary>
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
    {
        o_allrecord_cnt = 0;
        // Example: v_sort SortID becomes SortID asc for asc; none leaves it unchanged.
        if (v_orderdirection != OrderDirection.none)
        {
            if (v_orderdirection == OrderDirection.desc)
            {
                v_sort +=" desc";
            }
            else
            {
                v_sort += " asc";
            }

        }
            StringBuilder t_show = new StringBuilder();
            StringBuilder t_where = new StringBuilder();
            string[] t_showkeys = ParaDescription.ShowKeys;
            string[] t_wherekeys = ParaDescription.WhereKeys;

            int t_loop;
            if (t_showkeys.Length > 0)
            {
                for (t_loop = 0; t_loop < t_showkeys.Length; t_loop++)
                {
                    CQueryShowPara t_showobj = ParaDescription.GetShowPara(t_showkeys[t_loop]);
                    t_show.Append(t_showobj.ColumName.Name + " as " + t_showobj.ShowColumName + ",");
                }
                t_show.Remove(t_show.Length - 1, 1);
            }
            else
            {
                t_show.Append("*");
            }

            if (t_wherekeys.Length > 0)
            {
                for (t_loop = 0; t_loop < t_wherekeys.Length; t_loop++)
                {
                    CQueryWherePara t_whereobj = ParaDescription.GetWherePara(t_wherekeys[t_loop]);
                    t_where.Append(t_whereobj.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_whereobj.Operation) + " " + t_whereobj.ColumValue + " and ");
                }
                // The removed four characters are and plus its trailing space, so the condition
                // ends with one space.
                t_where.Remove(t_where.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (t_where.Length > 0)
                {
                    t_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // OtherWhere alone becomes the whole condition when no filters were added.
                    t_where.Append(OtherWhere);
                }
            }
            // The table argument is empty here. o_allrecord_cnt goes by ref so Run can set the
            // total.
            DataTable t_rtn = CSqlServerDataQueryAcess.Instance().Run("", t_where.ToString(), t_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return t_rtn;

    }

}
}
