/*
 * Builds and runs read queries against the public_htmlpic table, whose seven columns are offered
 * as static CTableColumn properties and are recorded by the constructor in three name-keyed
 * lookups. Instance yields a new object. The Add overloads record output columns or conditions,
 * and Query then reads ParaDescription's show and where keys and OtherWhere to form the SQL. The
 * unpaged Query runs a full select statement text, while the paged Query hands the table name,
 * column list, conditions and sort to a paged Run that also sets the total row count. The
 * overloads without a connection create one from CEnvironment and delegate.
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
  ///签名图片ID
  ///</summary>
  public class CQueryPara_270251 : CQueryParaBase
  {
    ///<summary>
    ///签名图片ID
    ///</summary>
    public static CTableColumn PicID
    {
      // Every read creates a new CTableColumn. The fourth number runs 1 to 7 in declaration order
      // and matches the constructor entries.
      get {  return new CTableColumn("PicID", "", "Int", 1); }
    }
    ///<summary>
    ///所属主表的ID
    ///</summary>
    public static CTableColumn BillID
    {
      get {  return new CTableColumn("BillID", "", "Int", 2); }
    }
    ///<summary>
    ///图片名称
    ///</summary>
    public static CTableColumn PicName
    {
      get {  return new CTableColumn("PicName", "", "VarChar", 3); }
    }
    ///<summary>
    ///ContentID
    ///</summary>
    public static CTableColumn ContentID
    {
      get {  return new CTableColumn("ContentID", "", "VarChar", 4); }
    }
    ///<summary>
    ///路径
    ///</summary>
    public static CTableColumn AbsPath
    {
      get {  return new CTableColumn("AbsPath", "", "VarChar", 5); }
    }
    ///<summary>
    ///排序ID
    ///</summary>
    public static CTableColumn SortID
    {
      get {  return new CTableColumn("SortID", "", "Int", 6); }
    }
    ///<summary>
    ///Status
    ///</summary>
    public static CTableColumn Status
    {
      get {  return new CTableColumn("Status", "", "Char", 7); }
    }


    /// <summary>
    /// Private so that construction goes through Instance; the three name-keyed collections are
    /// created fresh per object.
    /// </summary>
    private CQueryPara_270251()
    {
		_propertycollection = CQueryParaCollection.Instance() ;
		_list = new Hashtable() ;
		_column_list = new Hashtable() ;
		_arraylist = new ArrayList() ;
	    //from public_htmlpic
      _viewname = "public_htmlpic";
	    // Each column name is added to _arraylist for order, to _column_list with a label, and to
	    // _list with its CTableColumn. Repeating a name would make Hashtable.Add throw.
	    _arraylist.Add("PicID");
		_column_list.Add("PicID","签名图片ID");
	    _list.Add("PicID",new CTableColumn("PicID", "", "Int", 1));
	    _arraylist.Add("BillID");
		_column_list.Add("BillID","所属主表的ID");
	    _list.Add("BillID",new CTableColumn("BillID", "", "Int", 2));
	    _arraylist.Add("PicName");
		_column_list.Add("PicName","图片名称");
	    _list.Add("PicName",new CTableColumn("PicName", "", "VarChar", 3));
	    _arraylist.Add("ContentID");
		_column_list.Add("ContentID","ContentID");
	    _list.Add("ContentID",new CTableColumn("ContentID", "", "VarChar", 4));
	    _arraylist.Add("AbsPath");
		_column_list.Add("AbsPath","路径");
	    _list.Add("AbsPath",new CTableColumn("AbsPath", "", "VarChar", 5));
	    _arraylist.Add("SortID");
		_column_list.Add("SortID","排序ID");
	    _list.Add("SortID",new CTableColumn("SortID", "", "Int", 6));
	    _arraylist.Add("Status");
		_column_list.Add("Status","Status");
	    _list.Add("Status",new CTableColumn("Status", "", "Char", 7));
    }
    /// <summary>
    /// Returns a new object each time it is called.
    /// </summary>
    public static CQueryPara_270251 Instance()
    {
      return new CQueryPara_270251();
    }
    /// <summary>
    /// Condition entries built here and in the int overload below become CQueryWherePara objects in
    /// _propertycollection.
    /// </summary>
    public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
    {
      _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
    }
    /// <summary>
    /// No check is made that the int is a defined OperationMark value before the cast.
    /// </summary>
    public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
    {
      _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark) v_operation));
    }
    /// <summary>
    /// Column entries built here and in the next overload become CQueryShowPara objects.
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
    /// The connection created here lives only for the inner call and is disposed by the using block
    /// afterwards.
    /// </summary>
    public override DataTable Query(string v_sort)
    {
       using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
       { 
        return Query(v_sort,conn) ;
       } 
    }
    /// <summary>
    /// The full statement is concatenated from the select and from text, the where text, and v_sort
    /// after one space. Because of this, v_sort has to be empty or a complete clause of its own.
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
        // Removes the comma after the last alias, so "select PicID as A," becomes "select PicID as
        // A".
        v_showstr.Remove(v_showstr.Length-1,1);
        //from public_htmlpic
  	    v_showstr.Append(" from public_htmlpic with (nolock) ");		 
      }
      else
      {
  	    v_showstr.Append("select * from public_htmlpic with (nolock) ");		 
      }
      if(v_wherekeys.Length>0)
      {
        v_wherestr.Append(" where ");
        for(int i=0;i<v_wherekeys.Length;i++)
        {
          CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
          // Name, operator text and ColumValue are joined as raw text, so string values for
          // columns like PicName or AbsPath must be supplied already quoted.
          v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
        }
        // Strips the final "and " from the joined conditions and leaves one trailing space.
        v_wherestr.Remove(v_wherestr.Length-4,4);
      }
      // OtherWhere is added after generated conditions with " and ", or introduced with " where "
      // when there are none. A null OtherWhere makes Trim throw.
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
    /// Paged query: the method passes separate pieces rather than one statement, and the paged Run
    /// fills o_allrecord_cnt with the total count.
    /// </summary>
    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection )
    {
      // Set before use because it is handed to Run by ref.
      o_allrecord_cnt = 0 ;

      // Only desc and asc change v_sort, by appending the keyword. For example, "SortID" with desc
      // becomes "SortID desc".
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
        // The column list defaults to "*" when no show keys are present.
        v_showstr.Append("*") ;
      }

      if(v_wherekeys.Length>0)
      {
        for(int i=0;i<v_wherekeys.Length;i++)
        {
          CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
          v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
        }
        // The condition text carries no where keyword, so after the trim "PicID = 3 and " becomes
        // "PicID = 3 ", assuming the operator text is "=".
        v_wherestr.Remove(v_wherestr.Length-4,4);
      }
      if(OtherWhere.Trim()!="")
      {
        if(v_wherestr.Length> 0)
            v_wherestr.Append(" and "+OtherWhere);
        else
            v_wherestr.Append(OtherWhere);
      }  
      
	  //from public_htmlpic
      DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("public_htmlpic",v_wherestr.ToString(),v_showstr.ToString(),v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);	  
	    return v_dt ;
    }


  }
}
