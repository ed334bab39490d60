/*
 * Builds and runs read queries against the V_SizePacklist_SubDTL view, whose twelve columns are
 * described both as static CTableColumn properties and, in the constructor, as three parallel
 * lookups keyed by column name. A caller gets an object from Instance, registers selected columns
 * and filter conditions through the Add overloads, then calls a Query overload. The unpaged Query
 * reads ParaDescription's show and where keys plus OtherWhere, assembles one complete select
 * statement and runs it. The paged Query builds only the column list and the condition text, then
 * hands them to a paged Run together with the view name and the page arguments; that Run also
 * reports the total row count. The overloads without a connection argument create one from
 * CEnvironment's current connection string and delegate to the overload that takes one.
 */
namespace PelteVio.Common
{
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using System.Collections;
  using EvlaRa.DataLib;
  using EvlaRa.WebAppPlat;
  using System.Text;
  ///<summary>
  ///模块号
  ///</summary>
  public class CQueryPara_270243 : CQueryParaBase
  {
    ///<summary>
    ///自动ID
    ///</summary>
    public static CTableColumn ID
    {
      // Each static column property builds a new CTableColumn on every read. Its arguments are the
      // column name, an empty second argument, the SQL type name, and a fourth number that runs
      // from 1 to 12 in declaration order. The constructor's _list entries repeat these same
      // values.
      get {  return new CTableColumn("ID", "", "Int", 1); }
    }
    ///<summary>
    ///模块号
    ///</summary>
    public static CTableColumn ModuleID
    {
      get {  return new CTableColumn("ModuleID", "", "Int", 2); }
    }
    ///<summary>
    ///单据ID
    ///</summary>
    public static CTableColumn BillID
    {
      get {  return new CTableColumn("BillID", "", "Int", 3); }
    }
    ///<summary>
    ///RecGUID
    ///</summary>
    public static CTableColumn RecGUID
    {
      get {  return new CTableColumn("RecGUID", "", "Char", 4); }
    }
    ///<summary>
    ///货柜计划GUID
    ///</summary>
    public static CTableColumn PlanGuId
    {
      get {  return new CTableColumn("PlanGuId", "", "Char", 5); }
    }
    ///<summary>
    ///明细GUID
    ///</summary>
    public static CTableColumn DtlGuId
    {
      get {  return new CTableColumn("DtlGuId", "", "Char", 6); }
    }
    ///<summary>
    ///来源模块
    ///</summary>
    public static CTableColumn SourceModuleID
    {
      get {  return new CTableColumn("SourceModuleID", "", "Int", 7); }
    }
    ///<summary>
    ///来源主表ID
    ///</summary>
    public static CTableColumn SourceBillID
    {
      get {  return new CTableColumn("SourceBillID", "", "Int", 8); }
    }
    ///<summary>
    ///尺码
    ///</summary>
    public static CTableColumn SizeName
    {
      get {  return new CTableColumn("SizeName", "", "VarChar", 9); }
    }
    ///<summary>
    ///数量
    ///</summary>
    public static CTableColumn SizeField
    {
      get {  return new CTableColumn("SizeField", "", "Int", 10); }
    }
    ///<summary>
    ///排序号
    ///</summary>
    public static CTableColumn SortID
    {
      get {  return new CTableColumn("SortID", "", "Int", 11); }
    }
    ///<summary>
    ///状态
    ///</summary>
    public static CTableColumn Status
    {
      get {  return new CTableColumn("Status", "", "Char", 12); }
    }


    /// <summary>
    /// The constructor is private, so objects come only from Instance. _list, _column_list and
    /// _arraylist are created new here for each object.
    /// </summary>
    private CQueryPara_270243()
    {
		_propertycollection = CQueryParaCollection.Instance() ;
		_list = new Hashtable() ;
		_column_list = new Hashtable() ;
		_arraylist = new ArrayList() ;
	    //from V_SizePacklist_SubDTL
      _viewname = "V_SizePacklist_SubDTL";
	    // Each column is registered three times under the same key. _arraylist keeps insertion
	    // order, which the Hashtables do not; _column_list maps the name to a text label; _list
	    // maps the name to its CTableColumn. Hashtable.Add throws on a duplicate key, so each name
	    // may appear only once.
	    _arraylist.Add("ID");
		_column_list.Add("ID","ID");
	    _list.Add("ID",new CTableColumn("ID", "", "Int", 1));
	    _arraylist.Add("ModuleID");
		_column_list.Add("ModuleID","模块号");
	    _list.Add("ModuleID",new CTableColumn("ModuleID", "", "Int", 2));
	    _arraylist.Add("BillID");
		_column_list.Add("BillID","单据ID");
	    _list.Add("BillID",new CTableColumn("BillID", "", "Int", 3));
	    _arraylist.Add("RecGUID");
		_column_list.Add("RecGUID","RecGUID");
	    _list.Add("RecGUID",new CTableColumn("RecGUID", "", "Char", 4));
	    _arraylist.Add("PlanGuId");
		_column_list.Add("PlanGuId","货柜计划GUID");
	    _list.Add("PlanGuId",new CTableColumn("PlanGuId", "", "Char", 5));
	    _arraylist.Add("DtlGuId");
		_column_list.Add("DtlGuId","明细GUID");
	    _list.Add("DtlGuId",new CTableColumn("DtlGuId", "", "Char", 6));
	    _arraylist.Add("SourceModuleID");
		_column_list.Add("SourceModuleID","来源模块");
	    _list.Add("SourceModuleID",new CTableColumn("SourceModuleID", "", "Int", 7));
	    _arraylist.Add("SourceBillID");
		_column_list.Add("SourceBillID","来源主表ID");
	    _list.Add("SourceBillID",new CTableColumn("SourceBillID", "", "Int", 8));
	    _arraylist.Add("SizeName");
		_column_list.Add("SizeName","尺码");
	    _list.Add("SizeName",new CTableColumn("SizeName", "", "VarChar", 9));
	    _arraylist.Add("SizeField");
		_column_list.Add("SizeField","数量");
	    _list.Add("SizeField",new CTableColumn("SizeField", "", "Int", 10));
	    _arraylist.Add("SortID");
		_column_list.Add("SortID","排序号");
	    _list.Add("SortID",new CTableColumn("SortID", "", "Int", 11));
	    _arraylist.Add("Status");
		_column_list.Add("Status","状态");
	    _list.Add("Status",new CTableColumn("Status", "", "Char", 12));
    }
    /// <summary>
    /// Returns a new object on every call rather than one shared instance.
    /// </summary>
    public static CQueryPara_270243 Instance()
    {
      return new CQueryPara_270243();
    }
    /// <summary>
    /// Adds a filter condition by wrapping the column, its value text and the comparison operator
    /// in a CQueryWherePara, which is stored in _propertycollection.
    /// </summary>
    public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
    {
      _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
    }
    /// <summary>
    /// Works like the overload above, but the int is cast straight to OperationMark with no range
    /// check, so the number passed is used as the enum value as is.
    /// </summary>
    public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
    {
      _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark) v_operation));
    }
    /// <summary>
    /// Adds a column to the select list under the given alias; the one-argument overload below adds
    /// a column without an explicit alias.
    /// </summary>
    public override void Add(CTableColumn v_columnname,string v_showcolumname)
    {
      _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
    }
    public override void Add(CTableColumn v_columnname)
    {
      _propertycollection.Add( CQueryShowPara.Instance(v_columnname));
    }
    /// <summary>
    /// Creates a connection from CEnvironment's current connection string and passes it to the
    /// overload below. The using block disposes the connection when that call returns or throws.
    /// </summary>
    public override DataTable Query(string v_sort)
    {
       using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
       { 
        return Query(v_sort,conn) ;
       } 
    }
    /// <summary>
    /// Builds one SQL string from three parts: select-and-from, where, and sort. It then runs that
    /// string on the given connection. v_sort is appended verbatim after a single space, so it must
    /// be the whole trailing clause, such as an order by phrase, or be empty.
    /// </summary>
    public override DataTable Query(string v_sort,SqlConnection v_connection )
    {
      StringBuilder v_showstr = new StringBuilder();
      StringBuilder v_wherestr = new StringBuilder();
      string[] v_keys = ParaDescription.ShowKeys ;
      string[] v_wherekeys = ParaDescription.WhereKeys ;
      // With no show keys, the query falls back to every column of the view.
      if(v_keys.Length>0)
      {
        v_showstr.Append("select ");
        for(int i=0;i<v_keys.Length;i++)
        {
          CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_keys[i]);
		  // Each shown column becomes "name as alias,". For ID aliased A and BillID aliased B, the
		  // text is "select ID as A,BillID as B,", and the Remove below drops the final comma.
		  v_showstr.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",") ;
        }
        v_showstr.Remove(v_showstr.Length-1,1);
        //from V_SizePacklist_SubDTL
  	    v_showstr.Append(" from V_SizePacklist_SubDTL with (nolock) ");		 
      }
      else
      {
  	    v_showstr.Append("select * from V_SizePacklist_SubDTL with (nolock) ");		 
      }
      if(v_wherekeys.Length>0)
      {
        v_wherestr.Append(" where ");
        for(int i=0;i<v_wherekeys.Length;i++)
        {
          CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
          // Conditions are joined by " and ". The column name, the operator text from
          // ConvertOperationMark and ColumValue are concatenated as given, so ColumValue must
          // already carry any quotes its SQL type needs.
          v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
        }
        // Removing the last four characters strips "and " but keeps the space before it. If the
        // operator text is "=", then " where ID = 5 and " becomes " where ID = 5 ".
        v_wherestr.Remove(v_wherestr.Length-4,4);
      }
      // OtherWhere is raw extra condition text. If conditions already exist, it is joined with "
      // and "; otherwise it opens the where clause itself. OtherWhere.Trim() throws if OtherWhere
      // is null.
      if(OtherWhere.Trim()!="")
      {
        if(v_wherestr.Length> 0)
            v_wherestr.Append(" and "+OtherWhere);
        else
            v_wherestr.Append(" where "+OtherWhere);
      }   
      DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showstr.ToString()+v_wherestr.ToString()+" "+v_sort,v_connection);
	    return v_dt ;
    }
    /// <summary>
    /// An out parameter must be assigned before the method returns; the inner call sets it again.
    /// </summary>
    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt )
    {
      o_allrecord_cnt = 0 ;
      using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
      { 
        return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn) ;
      } 
     
    }
    /// <summary>
    /// This paged variant writes no full statement. It passes the view name, condition text, column
    /// list, sort, page size and page index to the paged Run, which reports the total row count
    /// through o_allrecord_cnt.
    /// </summary>
    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection )
    {
      // Run takes the count by ref, and C# requires a ref argument to be definitely assigned, so
      // the count is zeroed first.
      o_allrecord_cnt = 0 ;

      // The direction is appended to v_sort, so here v_sort is a sort column list, not an order by
      // clause. For example, "SortID" with desc becomes "SortID desc", and with none it is passed
      // unchanged.
      if(v_orderdirection!=OrderDirection.none)
      {
        if(v_orderdirection==OrderDirection.desc)
		{
		  v_sort = v_sort+" desc";
		}
		else
		{
		  v_sort = v_sort+" asc";
		}
      }

      StringBuilder v_showstr = new StringBuilder();
      StringBuilder v_wherestr = new StringBuilder();
      string[] v_keys = ParaDescription.ShowKeys ;
      string[] v_wherekeys = ParaDescription.WhereKeys ;
      if(v_keys.Length>0)
      {
        for(int i=0;i<v_keys.Length;i++)
        {
          CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_keys[i]);
      	  v_showstr.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",") ;
        }
        v_showstr.Remove(v_showstr.Length-1,1);
      }
      else
      {
        // Without show keys the column list is "*". No select keyword is written here because Run
        // receives only the list.
        v_showstr.Append("*") ;
      }

      if(v_wherekeys.Length>0)
      {
        for(int i=0;i<v_wherekeys.Length;i++)
        {
          CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
          v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
        }
        // The same trim as in the unpaged query, but this text has no leading " where ", so "ID =
        // 5 and " becomes "ID = 5 ".
        v_wherestr.Remove(v_wherestr.Length-4,4);
      }
      // When no other conditions exist, OtherWhere is passed alone, again without a where keyword,
      // matching the form of the condition text above.
      if(OtherWhere.Trim()!="")
      {
        if(v_wherestr.Length> 0)
            v_wherestr.Append(" and "+OtherWhere);
        else
            v_wherestr.Append(OtherWhere);
      }  
      
	  //from V_SizePacklist_SubDTL
      DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_SizePacklist_SubDTL",v_wherestr.ToString(),v_showstr.ToString(),v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);	  
	    return v_dt ;
    }


  }
}
