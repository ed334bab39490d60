/*
 * Builds and runs read queries against the view vs_BillSettle_File_Factory, which holds settlement
 * bill file records. Callers first register the columns to show and the filter conditions through
 * the Add overloads, using the static column descriptors. They then call a Query overload. Each
 * Query reads the show and where keys from ParaDescription, assembles select-list and where text,
 * and hands it to CSqlServerDataQueryAcess. Two overloads return one table. The other two return a
 * single page plus the total row count.
 */
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Bill
{
  /// <summary>
  /// Query parameter definition bound to one view. The constructor records each column's name,
  /// display caption and descriptor in three parallel collections, all keyed by the same column
  /// name.
  /// </summary>
  public class CQueryPara_200151:CQueryParaBase
  {
    /// <summary>
    /// Each of these static getters builds a new CTableColumn on every access. It has the same
    /// name, SQL type and ordinal (1 to 14) as the matching entry registered in the constructor,
    /// and it is passed to Add.
    /// </summary>
    public static CTableColumn SupplyerInfo
    {
      get{return new CTableColumn("SupplyerInfo","","VarChar",1);}
    }
    public static CTableColumn ID
    {
      get{return new CTableColumn("ID","","Int",2);}
    }
    public static CTableColumn FileType
    {
      get{return new CTableColumn("FileType","","Int",3);}
    }
    public static CTableColumn ModuleId
    {
      get{return new CTableColumn("ModuleId","","Int",4);}
    }
    public static CTableColumn CatalogID
    {
      get{return new CTableColumn("CatalogID","","Int",5);}
    }
    public static CTableColumn BillId
    {
      get{return new CTableColumn("BillId","","Int",6);}
    }
    public static CTableColumn FileName
    {
      get{return new CTableColumn("FileName","","VarChar",7);}
    }
    public static CTableColumn FileSize
    {
      get{return new CTableColumn("FileSize","","Int",8);}
    }
    public static CTableColumn FileSuffix
    {
      get{return new CTableColumn("FileSuffix","","VarChar",9);}
    }
    public static CTableColumn FileDate
    {
      get{return new CTableColumn("FileDate","","DateTime",10);}
    }
    public static CTableColumn EditDate
    {
      get{return new CTableColumn("EditDate","","DateTime",11);}
    }
    public static CTableColumn Summary
    {
      get{return new CTableColumn("Summary","","VarChar",12);}
    }
    public static CTableColumn FileGuid
    {
      get{return new CTableColumn("FileGuid","","Char",13);}
    }
    public static CTableColumn IsDefault
    {
      get{return new CTableColumn("IsDefault","","Char",14);}
    }
    /// <summary>
    /// Private, so Instance is the only way to create one. Every column is added to _arraylist in
    /// ordinal order, to _column_list with its caption, and to _list with its descriptor. A column
    /// added to only some of these would leave them out of step.
    /// </summary>
    private CQueryPara_200151()
    {
      _propertycollection=CQueryParaCollection.Instance();
      _list = new Hashtable();
      _column_list = new Hashtable();
      _arraylist = new ArrayList();

      _viewname="vs_BillSettle_File_Factory";
      _arraylist.Add("SupplyerInfo");
      _column_list.Add("SupplyerInfo","工厂信息");
      _list.Add("SupplyerInfo",new CTableColumn("SupplyerInfo","","VarChar",1));
      _arraylist.Add("ID");
      _column_list.Add("ID","ID值");
      _list.Add("ID",new CTableColumn("ID","","Int",2));
      _arraylist.Add("FileType");
      _column_list.Add("FileType","文件类型");
      _list.Add("FileType",new CTableColumn("FileType","","Int",3));
      _arraylist.Add("ModuleId");
      _column_list.Add("ModuleId","模块ID");
      _list.Add("ModuleId",new CTableColumn("ModuleId","","Int",4));
      _arraylist.Add("CatalogID");
      _column_list.Add("CatalogID","类型");
      _list.Add("CatalogID",new CTableColumn("CatalogID","","Int",5));
      _arraylist.Add("BillId");
      _column_list.Add("BillId","单据ID");
      _list.Add("BillId",new CTableColumn("BillId","","Int",6));
      _arraylist.Add("FileName");
      _column_list.Add("FileName","文件名");
      _list.Add("FileName",new CTableColumn("FileName","","VarChar",7));
      _arraylist.Add("FileSize");
      _column_list.Add("FileSize","文件大小");
      _list.Add("FileSize",new CTableColumn("FileSize","","Int",8));
      _arraylist.Add("FileSuffix");
      _column_list.Add("FileSuffix","后缀");
      _list.Add("FileSuffix",new CTableColumn("FileSuffix","","VarChar",9));
      _arraylist.Add("FileDate");
      _column_list.Add("FileDate","建档日期");
      _list.Add("FileDate",new CTableColumn("FileDate","","DateTime",10));
      _arraylist.Add("EditDate");
      _column_list.Add("EditDate","修改日期");
      _list.Add("EditDate",new CTableColumn("EditDate","","DateTime",11));
      _arraylist.Add("Summary");
      _column_list.Add("Summary","说明");
      _list.Add("Summary",new CTableColumn("Summary","","VarChar",12));
      _arraylist.Add("FileGuid");
      _column_list.Add("FileGuid","FileGuid");
      _list.Add("FileGuid",new CTableColumn("FileGuid","","Char",13));
      _arraylist.Add("IsDefault");
      _column_list.Add("IsDefault","缺省文件");
      _list.Add("IsDefault",new CTableColumn("IsDefault","","Char",14));

    }
    /// <summary>
    /// Returns a new object on every call, never a shared one.
    /// </summary>
    public static CQueryPara_200151 Instance()
    {
      return new CQueryPara_200151();
    }
    /// <summary>
    /// Registers a filter condition of the form column, operator, value.
    /// </summary>
    public override  void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
    {
      _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
    }
    /// <summary>
    /// Same as the overload above, but the operator arrives as an integer and is cast to
    /// OperationMark without any range check.
    /// </summary>
    public override  void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
    {
      _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
    }
    /// <summary>
    /// Registers a column for the select list, shown under the alias v_showcolumname.
    /// </summary>
    public override  void Add(CTableColumn v_columnname, string v_showcolumname)
    {
      _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
    }
    /// <summary>
    /// Registers a select-list column without giving an alias.
    /// </summary>
    public override  void Add(CTableColumn v_columnname)
    {
      _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
    }
    public override  DataTable Query(string v_sort)
    {
      // Opens its own connection from the current environment's connection string. The using block
      // disposes it once the table has been returned.
      using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)){
        return this.Query(v_sort,v_connection);
      }
    }
    /// <summary>
    /// Without show keys this selects every column. Without where keys or OtherWhere it sends no
    /// where clause.
    /// </summary>
    public override  DataTable Query(string v_sort, SqlConnection v_connection)
    {

      StringBuilder v_stringbuilder_show = new StringBuilder();
      StringBuilder v_stringbuilder_where = new StringBuilder();
      string[] v_show_key_array = ParaDescription.ShowKeys;
      string[] v_where_key_array = ParaDescription.WhereKeys;
      if(v_show_key_array.Length>0)
      {
        v_stringbuilder_show.Append("select ");
        for(int i=0;i<v_show_key_array.Length;i++)
        {
          CQueryShowPara para = ParaDescription.GetShowPara(v_show_key_array[i]);
          // For columns ID and FileName with aliases A and B, the text becomes "select ID as
          // A,FileName as B,". The trailing comma is trimmed on the next step.
          v_stringbuilder_show.Append(para.ColumName.Name +" as "+ para.ShowColumName +",");
        }
        v_stringbuilder_show.Remove(v_stringbuilder_show.Length-1,1);
        v_stringbuilder_show.Append(" from vs_BillSettle_File_Factory with (nolock) ");
      }
      else
      {
        v_stringbuilder_show.Append("select * from vs_BillSettle_File_Factory with (nolock) ");
      }
      if(v_where_key_array.Length>0)
      {
        v_stringbuilder_where.Append(" where ");
        for(int i=0;i<v_where_key_array.Length;i++)
        {
          CQueryWherePara para = ParaDescription.GetWherePara(v_where_key_array[i]);
          // Each condition is written as column, operator text from ConvertOperationMark, and
          // value, with the value appended verbatim. Text values therefore need their own quotes.
          v_stringbuilder_where.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
        }
        // Strips "and " from the final " and ", which leaves a single trailing space after the
        // last condition.
        v_stringbuilder_where.Remove(v_stringbuilder_where.Length-4,4);
      }
      // OtherWhere is extra raw condition text. It is joined with " and " when conditions already
      // exist, otherwise it opens the where clause.
      if(OtherWhere.Trim()!="")
      {
        if(v_stringbuilder_where.Length>0)
        {
          v_stringbuilder_where.Append(" and "+OtherWhere);
        }
        else
        {
          v_stringbuilder_where.Append(" where "+OtherWhere);
        }
      }
      // v_sort is appended verbatim after a space. It must therefore be empty or a complete SQL
      // tail such as an order-by clause.
      DataTable table= CSqlServerDataQueryAcess.Instance().Run(v_stringbuilder_show.ToString()+v_stringbuilder_where.ToString()+" "+v_sort,v_connection);
      return table;
    }
    public override  DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      // Same per-call connection handling as the single-table overload. The total count comes back
      // from the inner call.
      using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)){
        return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
      }
    }
    /// <summary>
    /// Builds only the fragments, with no "select", "from" or "where" keywords. The view name,
    /// condition, column list, sort, page size and page index are passed separately to Run.
    /// </summary>
    public override  DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
    {

      // Starts the total at zero. Run receives it by ref and supplies the total row count.
      o_allrecord_cnt=0;
      // Adds the direction to the sort column. For example, "FileDate" with desc becomes "FileDate
      // desc", and none leaves v_sort unchanged.
      if(v_orderdirection!=OrderDirection.none)
      {
        if(v_orderdirection==OrderDirection.desc)
        {
          v_sort+=" desc";
        }
        else
        {
          v_sort+=" asc";
        }
      }
      StringBuilder v_stringbuilder_show = new StringBuilder();
      StringBuilder v_stringbuilder_where = new StringBuilder();
      string[] v_show_key_array = ParaDescription.ShowKeys;
      string[] v_where_key_array = ParaDescription.WhereKeys;
      if(v_show_key_array.Length>0)
      {
        for(int i=0;i<v_show_key_array.Length;i++)
        {
          CQueryShowPara para = ParaDescription.GetShowPara(v_show_key_array[i]);
          v_stringbuilder_show.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
        }
        v_stringbuilder_show.Remove(v_stringbuilder_show.Length-1,1);
      }
      else
      {
        // When no show columns are registered, "*" is passed as the column list.
        v_stringbuilder_show.Append("*");
      }
      if(v_where_key_array.Length>0)
      {
        for(int i=0;i<v_where_key_array.Length;i++)
        {
          CQueryWherePara para = ParaDescription.GetWherePara(v_where_key_array[i]);
          v_stringbuilder_where.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
        }
        v_stringbuilder_where.Remove(v_stringbuilder_where.Length-4,4);
      }
      if(OtherWhere.Trim()!="")
      {
        if(v_stringbuilder_where.Length>0)
        {
          v_stringbuilder_where.Append(" and "+OtherWhere);
        }
        else
        {
          // No " where " prefix here, because Run receives the condition as a separate argument.
          v_stringbuilder_where.Append(OtherWhere);
        }
      }
          DataTable table=CSqlServerDataQueryAcess.Instance().Run("vs_BillSettle_File_Factory",v_stringbuilder_where.ToString(),v_stringbuilder_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
          return table;
    }
  }
}
