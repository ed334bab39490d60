/*
 * Describes the Report_Catalog view to a generic query layer and turns the conditions collected on
 * one instance into SQL Server queries. The static properties and the constructor's tables
 * describe the same thirteen columns. Callers pass those column objects to the Add overloads,
 * which record either a filter (column, value, operation) or a displayed column in
 * _propertycollection. The Query overloads read show and where entries from ParaDescription and
 * build the select-list and where text. They then hand it to CSqlServerDataQueryAcess, either as
 * one full statement or as separate parts for a paged run.
 */
namespace PelteVio.Mail {
  using System;
  using System.Text;
  using System.Data;
  using System.Data.SqlClient;
  using EvlaRa.DataLib;
  using EvlaRa.WebAppPlat;
  using DataComponent.SqlServer;
  public class CQueryPara_20121 : CQueryParaBase 
  { 
   /// <summary>
   /// Each access builds a new CTableColumn, so the returned object is never shared between
   /// callers. The name, SQL type and trailing number match the constructor's entry for the same
   /// column.
   /// </summary>
   public static CTableColumn CatalogID 
   { 
     get{ return new CTableColumn("CatalogID", "", "Int", 1); }
   }
   public static CTableColumn CatalogName 
   { 
     get{ return new CTableColumn("CatalogName", "", "VarChar", 2); }
   }
   public static CTableColumn ModuleID 
   { 
     get{ return new CTableColumn("ModuleID", "", "Int", 3); }
   }
   public static CTableColumn PowerID 
   { 
     get{ return new CTableColumn("PowerID", "", "Int", 4); }
   }
   public static CTableColumn TableName 
   { 
     get{ return new CTableColumn("TableName", "", "VarChar", 5); }
   }
   public static CTableColumn WriteTableName 
   { 
     get{ return new CTableColumn("WriteTableName", "", "VarChar", 6); }
   }
   public static CTableColumn BillIDFieldName 
   { 
     get{ return new CTableColumn("BillIDFieldName", "", "VarChar", 7); }
   }
   public static CTableColumn CustIDFieldName 
   { 
     get{ return new CTableColumn("CustIDFieldName", "", "VarChar", 8); }
   }
   public static CTableColumn WriteFaxFieldName 
   { 
     get{ return new CTableColumn("WriteFaxFieldName", "", "VarChar", 9); }
   }
   public static CTableColumn WritePrintFieldName 
   { 
     get{ return new CTableColumn("WritePrintFieldName", "", "VarChar", 10); }
   }
   public static CTableColumn QueryInter 
   { 
     get{ return new CTableColumn("QueryInter", "", "Int", 11); }
   }
   public static CTableColumn SortID 
   { 
     get{ return new CTableColumn("SortID", "", "Int", 12); }
   }
   public static CTableColumn Status 
   { 
     get{ return new CTableColumn("Status", "", "Char", 13); }
   }
    /// <summary>
    /// Fills three parallel collections for the same thirteen columns in one fixed order.
    /// _arraylist keeps the column names in order, _column_list maps each name to its display
    /// label, and _list maps each name to its CTableColumn. Hashtable.Add throws on a repeated key,
    /// so each column name may appear only once here.
    /// </summary>
    private CQueryPara_20121() 
    {
        // Holds the where and show entries that the Add overloads append for this instance.
        _propertycollection = CQueryParaCollection.Instance();
        _list = new System.Collections.Hashtable();
        _column_list = new System.Collections.Hashtable();
        _arraylist = new System.Collections.ArrayList();
        // Names the view these queries read. The SQL text below spells the same name out literally
        // rather than reading this field.
        _viewname = "Report_Catalog";
        _arraylist.Add("CatalogID");
        _column_list.Add("CatalogID","目录ID");
        _list.Add("CatalogID",new CTableColumn ("CatalogID","", "Int", 1));
        _arraylist.Add("CatalogName");
        _column_list.Add("CatalogName","目录名称");
        _list.Add("CatalogName",new CTableColumn ("CatalogName","", "VarChar", 2));
        _arraylist.Add("ModuleID");
        _column_list.Add("ModuleID","模块号");
        _list.Add("ModuleID",new CTableColumn ("ModuleID","", "Int", 3));
        _arraylist.Add("PowerID");
        _column_list.Add("PowerID","功能ID");
        _list.Add("PowerID",new CTableColumn ("PowerID","", "Int", 4));
        _arraylist.Add("TableName");
        _column_list.Add("TableName","表名");
        _list.Add("TableName",new CTableColumn ("TableName","", "VarChar", 5));
        _arraylist.Add("WriteTableName");
        _column_list.Add("WriteTableName","更新表名");
        _list.Add("WriteTableName",new CTableColumn ("WriteTableName","", "VarChar", 6));
        _arraylist.Add("BillIDFieldName");
        _column_list.Add("BillIDFieldName","BillID字段名");
        _list.Add("BillIDFieldName",new CTableColumn ("BillIDFieldName","", "VarChar", 7));
        _arraylist.Add("CustIDFieldName");
        _column_list.Add("CustIDFieldName","客户ID字段名");
        _list.Add("CustIDFieldName",new CTableColumn ("CustIDFieldName","", "VarChar", 8));
        _arraylist.Add("WriteFaxFieldName");
        _column_list.Add("WriteFaxFieldName","回写ID字段名");
        _list.Add("WriteFaxFieldName",new CTableColumn ("WriteFaxFieldName","", "VarChar", 9));
        _arraylist.Add("WritePrintFieldName");
        _column_list.Add("WritePrintFieldName","回写打印字段名");
        _list.Add("WritePrintFieldName",new CTableColumn ("WritePrintFieldName","", "VarChar", 10));
        _arraylist.Add("QueryInter");
        _column_list.Add("QueryInter","相关里对应的查询接口");
        _list.Add("QueryInter",new CTableColumn ("QueryInter","", "Int", 11));
        _arraylist.Add("SortID");
        _column_list.Add("SortID","排序号");
        _list.Add("SortID",new CTableColumn ("SortID","", "Int", 12));
        _arraylist.Add("Status");
        _column_list.Add("Status","状态");
        _list.Add("Status",new CTableColumn ("Status","", "Char", 13));
    }
    /// <summary>
    /// Constructs a new object on every call. Because the constructor is private, this is the only
    /// way to create one.
    /// </summary>
    public static CQueryPara_20121 Instance()
    {
        return new CQueryPara_20121();
    }
    /// <summary>
    /// Records a filter. The value is later written into the where text verbatim after the column
    /// name and operator text, so any quoting the column needs must already be in v_columnvalue.
    /// </summary>
    public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
    {
         _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
    }
    /// <summary>
    /// Integer form of the same filter: the number is cast to OperationMark, so it must match one
    /// of that enum's values.
    /// </summary>
    public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
    {
        _propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
    }
    /// <summary>
    /// Requests a column in the select list; v_showcolumname becomes its alias after as.
    /// </summary>
    public override void Add(CTableColumn v_columnname, string v_showcolumname)
    {
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
    }
    /// <summary>
    /// Requests a column without naming an alias. The alias written later is whatever ShowColumName
    /// CQueryShowPara.Instance sets.
    /// </summary>
    public override void Add(CTableColumn v_columnname)
    {
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
    }
    /// <summary>
    /// Creates a connection from the current environment's connection string. The using block
    /// disposes it once the inner Query has returned its DataTable.
    /// </summary>
    public override DataTable Query(string v_sort)
    {
        using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return Query(v_sort, t_connection);
        }
    }
    /// <summary>
    /// Builds one complete statement: select list, from clause with the nolock table hint, optional
    /// where text, then v_sort after a space. Because v_sort is appended raw, it must be a valid
    /// SQL tail, such as an order by clause, or empty.
    /// </summary>
    public override DataTable Query(string v_sort, SqlConnection v_connection)
    {
            StringBuilder t_show = new StringBuilder();
            StringBuilder t_where = new StringBuilder();
            string[] t_showkeys = ParaDescription.ShowKeys;
            string[] t_wherekeys = ParaDescription.WhereKeys;

            int t_loop;
            // With show entries, each becomes name as alias followed by a comma; with none, every
            // column is selected.
            if (t_showkeys.Length > 0)
            {
                t_show.Append("select ");
                for (t_loop = 0; t_loop < t_showkeys.Length; t_loop++)
                {
                    CQueryShowPara t_showobj = ParaDescription.GetShowPara(t_showkeys[t_loop]);
                    t_show.Append(t_showobj.ColumName.Name + " as " + t_showobj.ShowColumName + ",");
                }
                // Drops the final comma. Example: show entries CatalogID aliased A and SortID
                // aliased B give select CatalogID as A,SortID as B from Report_Catalog with
                // (nolock).
                t_show.Remove(t_show.Length - 1, 1);
                t_show.Append(" from Report_Catalog with (nolock) ");
            }
            else
            {
                t_show.Append("select * from Report_Catalog with (nolock) ");
            }

            if (t_wherekeys.Length > 0)
            {
                 t_where.Append(" where ");
                for (t_loop = 0; t_loop < t_wherekeys.Length; t_loop++)
                {
                   CQueryWherePara t_whereobj = ParaDescription.GetWherePara(t_wherekeys[t_loop]);
                   // Each filter is written as name, operator text, value, then and, so
                   // consecutive filters are joined with and.
                   t_where.Append(t_whereobj.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_whereobj.Operation) + " " + t_whereobj.ColumValue + " and ");
                }
                // Removes the last four characters, and plus its trailing space, leaving one space
                // after the final value. Example: one filter on CatalogID with = as operator text
                // and value 5 gives " where CatalogID = 5 ".
                t_where.Remove(t_where.Length - 4, 4);
            }

            // OtherWhere is raw extra condition text. It is joined with and when filters exist;
            // otherwise it opens the where clause itself.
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
          // Example with no show entries, that one filter and v_sort order by SortID: select *
          // from Report_Catalog with (nolock)  where CatalogID = 5  order by SortID.
          DataTable t_rtn = CSqlServerDataQueryAcess.Instance().Run(t_show.ToString() + t_where.ToString() + " " + v_sort, v_connection);
          return t_rtn;

    }

    /// <summary>
    /// Paged query on a connection created from the current environment and disposed when the inner
    /// call returns. o_allrecord_cnt starts at zero and then takes whatever total the inner call
    /// reports.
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
    /// Builds the paged query as separate parts rather than one statement: a bare column list, a
    /// where condition without the where keyword, and a sort expression. These go to
    /// CSqlServerDataQueryAcess.Run together with the table name, page size and page index.
    /// </summary>
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
    {
        o_allrecord_cnt = 0;
        // Adds the direction after the sort expression. Example: v_sort SortID with desc becomes
        // SortID desc. none leaves v_sort as given, and any other value gives asc.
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
            // No select or from text here, only the column list or *.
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
                // Uses the same trailing-and removal as the single statement query, giving for
                // example CatalogID = 5 with no leading where.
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
                    // Without filters, OtherWhere is passed alone, again without the where
                    // keyword.
                    t_where.Append(OtherWhere);
                }
            }
            // o_allrecord_cnt is passed by ref, so Run can replace the zero set above with the
            // total count.
            DataTable t_rtn = CSqlServerDataQueryAcess.Instance().Run("Report_Catalog", t_where.ToString(), t_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return t_rtn;

    }

}
}
