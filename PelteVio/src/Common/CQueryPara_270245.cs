/*
 * Builds and runs read queries against the CaluBoxRule table, whose nine columns are exposed as
 * static CTableColumn properties and are also registered by the constructor in three lookups keyed
 * by column name. A caller obtains an object through Instance, adds output columns and filter
 * conditions with the Add overloads, then calls Query. The unpaged Query turns ParaDescription's
 * show and where keys plus OtherWhere into one select statement. The paged Query passes the table
 * name, column list and condition text to a paged Run that also returns the total row count. The
 * connectionless overloads open a connection from CEnvironment and forward to their
 * connection-taking counterparts.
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
  ///模块
  ///</summary>
  public class CQueryPara_270245 : CQueryParaBase
  {
    ///<summary>
    ///自动ID
    ///</summary>
    public static CTableColumn ID
    {
      // A fresh CTableColumn is returned on each read. Its fourth argument counts 1 to 9 in
      // declaration order and matches the constructor's _list entry for the same column.
      get {  return new CTableColumn("ID", "", "Int", 1); }
    }
    ///<summary>
    ///模块
    ///</summary>
    public static CTableColumn ModuleID
    {
      get {  return new CTableColumn("ModuleID", "", "Int", 2); }
    }
    ///<summary>
    ///分组字段
    ///</summary>
    public static CTableColumn TempGroupField
    {
      get {  return new CTableColumn("TempGroupField", "", "VarChar", 3); }
    }
    ///<summary>
    ///分组字段
    ///</summary>
    public static CTableColumn GroupField
    {
      get {  return new CTableColumn("GroupField", "", "VarChar", 4); }
    }
    ///<summary>
    ///箱子标题
    ///</summary>
    public static CTableColumn BoxCaption
    {
      get {  return new CTableColumn("BoxCaption", "", "VarChar", 5); }
    }
    ///<summary>
    ///计算字段
    ///</summary>
    public static CTableColumn CalueField
    {
      get {  return new CTableColumn("CalueField", "", "VarChar", 6); }
    }
    ///<summary>
    ///排序
    ///</summary>
    public static CTableColumn SortID
    {
      get {  return new CTableColumn("SortID", "", "Int", 7); }
    }
    ///<summary>
    ///状态
    ///</summary>
    public static CTableColumn Status
    {
      get {  return new CTableColumn("Status", "", "Char", 8); }
    }
    ///<summary>
    ///显示字段
    ///</summary>
    public static CTableColumn ViewField
    {
      get {  return new CTableColumn("ViewField", "", "VarChar", 9); }
    }


    /// <summary>
    /// Reachable only through Instance. Every object gets its own new _list, _column_list and
    /// _arraylist.
    /// </summary>
    private CQueryPara_270245()
    {
		_propertycollection = CQueryParaCollection.Instance() ;
		_list = new Hashtable() ;
		_column_list = new Hashtable() ;
		_arraylist = new ArrayList() ;
	    //from CaluBoxRule
      _viewname = "CaluBoxRule";
	    // The same key goes into all three collections in the same order, and _arraylist preserves
	    // that order for callers. The labels stored in _column_list need not be unique:
	    // TempGroupField and GroupField share one label. Only the keys must differ, because
	    // Hashtable.Add throws on a duplicate key.
	    _arraylist.Add("ID");
		_column_list.Add("ID","自动ID");
	    _list.Add("ID",new CTableColumn("ID", "", "Int", 1));
	    _arraylist.Add("ModuleID");
		_column_list.Add("ModuleID","模块");
	    _list.Add("ModuleID",new CTableColumn("ModuleID", "", "Int", 2));
	    _arraylist.Add("TempGroupField");
		_column_list.Add("TempGroupField","分组字段");
	    _list.Add("TempGroupField",new CTableColumn("TempGroupField", "", "VarChar", 3));
	    _arraylist.Add("GroupField");
		_column_list.Add("GroupField","分组字段");
	    _list.Add("GroupField",new CTableColumn("GroupField", "", "VarChar", 4));
	    _arraylist.Add("BoxCaption");
		_column_list.Add("BoxCaption","箱子标题");
	    _list.Add("BoxCaption",new CTableColumn("BoxCaption", "", "VarChar", 5));
	    _arraylist.Add("CalueField");
		_column_list.Add("CalueField","计算字段");
	    _list.Add("CalueField",new CTableColumn("CalueField", "", "VarChar", 6));
	    _arraylist.Add("SortID");
		_column_list.Add("SortID","排序");
	    _list.Add("SortID",new CTableColumn("SortID", "", "Int", 7));
	    _arraylist.Add("Status");
		_column_list.Add("Status","状态");
	    _list.Add("Status",new CTableColumn("Status", "", "Char", 8));
	    _arraylist.Add("ViewField");
		_column_list.Add("ViewField","显示字段");
	    _list.Add("ViewField",new CTableColumn("ViewField", "", "VarChar", 9));
    }
    /// <summary>
    /// Each call constructs a separate object.
    /// </summary>
    public static CQueryPara_270245 Instance()
    {
      return new CQueryPara_270245();
    }
    public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
    {
      _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
    }
    /// <summary>
    /// The int operator is cast to OperationMark unchecked, and the result is stored the same way
    /// as in the typed overload.
    /// </summary>
    public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
    {
      _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark) v_operation));
    }
    /// <summary>
    /// Registers a displayed column with a caller-chosen alias in _propertycollection; the next
    /// overload registers one without an explicit alias.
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
    /// The using block disposes the new connection once the inner Query finishes, whether it
    /// returns or throws.
    /// </summary>
    public override DataTable Query(string v_sort)
    {
       using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
       { 
        return Query(v_sort,conn) ;
       } 
    }
    /// <summary>
    /// The statement text is built in order: column list, from clause, conditions, then v_sort
    /// appended after one space. A non-empty v_sort must therefore be a complete trailing clause.
    /// </summary>
    public override DataTable Query(string v_sort,SqlConnection v_connection )
    {
      StringBuilder v_showstr = new StringBuilder();
      StringBuilder v_wherestr = new StringBuilder();
      string[] v_keys = ParaDescription.ShowKeys ;
      string[] v_wherekeys = ParaDescription.WhereKeys ;
      if(v_keys.Length>0)
      {
        v_showstr.Append("select ");
        for(int i=0;i<v_keys.Length;i++)
        {
          CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_keys[i]);
		  v_showstr.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",") ;
        }
        // Drops the trailing comma left by the loop. For example, "select ID as A,SortID as B,"
        // becomes "select ID as A,SortID as B".
        v_showstr.Remove(v_showstr.Length-1,1);
        //from CaluBoxRule
  	    v_showstr.Append(" from CaluBoxRule with (nolock) ");		 
      }
      else
      {
  	    // When no columns were chosen, every column of CaluBoxRule is selected.
  	    v_showstr.Append("select * from CaluBoxRule with (nolock) ");		 
      }
      if(v_wherekeys.Length>0)
      {
        v_wherestr.Append(" where ");
        for(int i=0;i<v_wherekeys.Length;i++)
        {
          CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
          // ColumValue is inserted into the text exactly as stored, so a VarChar value such as a
          // BoxCaption must arrive already quoted.
          v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
        }
        // Cutting four characters removes the last "and " and leaves a trailing space, which keeps
        // the following " and " or sort text separated.
        v_wherestr.Remove(v_wherestr.Length-4,4);
      }
      // Extra caller text in OtherWhere either extends existing conditions with " and " or starts
      // the where clause when there are none.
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
    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt )
    {
      o_allrecord_cnt = 0 ;
      using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
      { 
        return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn) ;
      } 
     
    }
    /// <summary>
    /// The paged form assembles only pieces: a column list, condition text without the where
    /// keyword, and a sort with its direction. The paged Run combines these with the table name and
    /// page arguments, and it writes the total count through o_allrecord_cnt.
    /// </summary>
    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection )
    {
      // Zeroed first because Run receives the count by ref, which needs a definitely assigned
      // variable.
      o_allrecord_cnt = 0 ;

      // A direction of asc or desc is added to v_sort; none leaves it as given. For example,
      // "SortID" with asc becomes "SortID asc".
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
        // "*" stands in for the full column list when no show keys exist.
        v_showstr.Append("*") ;
      }

      if(v_wherekeys.Length>0)
      {
        for(int i=0;i<v_wherekeys.Length;i++)
        {
          CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
          v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
        }
        // The trailing "and " is removed as in the unpaged query, but the text has no leading "
        // where " here.
        v_wherestr.Remove(v_wherestr.Length-4,4);
      }
      // With no generated conditions, OtherWhere is passed bare, again without a where keyword.
      if(OtherWhere.Trim()!="")
      {
        if(v_wherestr.Length> 0)
            v_wherestr.Append(" and "+OtherWhere);
        else
            v_wherestr.Append(OtherWhere);
      }  
      
	  //from CaluBoxRule
      DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("CaluBoxRule",v_wherestr.ToString(),v_showstr.ToString(),v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);	  
	    return v_dt ;
    }


  }
}
