/*
 * Describes the columns of the vs_CarryPlan_Product view and builds read queries against it.
 * Callers get an instance from Instance() and record display columns and filter conditions through
 * the Add overloads into the collection taken from CQueryParaCollection.Instance(). The Query
 * overloads then read the show and where keys from ParaDescription and OtherWhere and assemble SQL
 * text. The unpaged path sends one finished statement to CSqlServerDataQueryAcess. The paged path
 * sends the view name, filter body, column list and sort as separate pieces, with page size and
 * index. The overloads without a connection open one from CEnvironment and dispose it after the
 * query returns.
 */
namespace PelteVio.Carry{using EvlaRa ;using System.Data;using System.Data.SqlClient ;using DataComponent.SqlServer ;using EvlaRa.DataLib ;using System.Text ;using EvlaRa.WebAppPlat ;using DataComponent ;using System.Collections ;using System.Collections.Specialized ;
 /// <summary>
 /// Static properties build a new CTableColumn on every access, with the same name, dictionary,
 /// type and ordinal as the matching entry placed in _list by the constructor, so callers can pass
 /// them straight to Add without holding an instance's column table.
 /// </summary>
 public class CQueryPara_130025:CQueryParaBase {
 //表定义的属性类
 public static CTableColumn CarryProductID{get{return new CTableColumn("CarryProductID","","Int",1);}}public static CTableColumn CarryPlanId{get{return new CTableColumn("CarryPlanId","","Int",2);}}public static CTableColumn SchemeId{get{return new CTableColumn("SchemeId","","Int",3);}}public static CTableColumn ProductId{get{return new CTableColumn("ProductId","","Int",4);}}public static CTableColumn SpecId{get{return new CTableColumn("SpecId","","Int",5);}}public static CTableColumn CustGoodsCode{get{return new CTableColumn("CustGoodsCode","","VarChar",6);}}public static CTableColumn BarCode{get{return new CTableColumn("BarCode","","VarChar",8);}}public static CTableColumn GoodsCode{get{return new CTableColumn("GoodsCode","","VarChar",9);}}public static CTableColumn GoodsCName{get{return new CTableColumn("GoodsCName","","VarChar",11);}}public static CTableColumn GoodsEName{get{return new CTableColumn("GoodsEName","","VarChar",12);}}public static CTableColumn GoodsCDesc{get{return new CTableColumn("GoodsCDesc","","VarChar",12);}}public static CTableColumn GoodsEDesc{get{return new CTableColumn("GoodsEDesc","","VarChar",13);}}public static CTableColumn SpecNo{get{return new CTableColumn("SpecNo","","VarChar",13);}}public static CTableColumn Color{get{return new CTableColumn("Color","DictColor","VarChar",14);}}public static CTableColumn GoodsSpec{get{return new CTableColumn("GoodsSpec","","VarChar",15);}}public static CTableColumn GoodsNum{get{return new CTableColumn("GoodsNum","","Decimal",16);}}public static CTableColumn GoodsUnit{get{return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",17);}}public static CTableColumn NumPerPiece{get{return new CTableColumn("NumPerPiece","","Decimal",18);}}public static CTableColumn PieceNum{get{return new CTableColumn("PieceNum","","Decimal",19);}}public static CTableColumn GoodsWeight{get{return new CTableColumn("GoodsWeight","","Decimal",20);}}public static CTableColumn TotalGross{get{return new CTableColumn("TotalGross","","Decimal",21);}}public static CTableColumn NetWeight{get{return new CTableColumn("NetWeight","","Decimal",22);}}public static CTableColumn TotalNet{get{return new CTableColumn("TotalNet","","Decimal",23);}}public static CTableColumn TotalBulk{get{return new CTableColumn("TotalBulk","","Decimal",24);}}public static CTableColumn SourceType{get{return new CTableColumn("SourceType","","Char",25);}}public static CTableColumn SaleContractId{get{return new CTableColumn("SaleContractId","","Int",26);}}public static CTableColumn SaleProductId{get{return new CTableColumn("SaleProductId","","Int",27);}}public static CTableColumn GoodsBulk{get{return new CTableColumn("GoodsBulk","","Decimal",28);}}public static CTableColumn ContractNo{get{return new CTableColumn("ContractNo","","VarChar",29);}}public static CTableColumn CustContractNo{get{return new CTableColumn("CustContractNo","","VarChar",31);}}public static CTableColumn SourceProductId{get{return new CTableColumn("SourceProductId","","Int",32);}}public static CTableColumn FCUnitPrice{get{return new CTableColumn("FCUnitPrice","","Decimal",33);}}public static CTableColumn FCTotalPrice{get{return new CTableColumn("FCTotalPrice","","Decimal",34);}}public static CTableColumn OuterLength{get{return new CTableColumn("OuterLength","","Decimal",35);}}public static CTableColumn OuterWidth{get{return new CTableColumn("OuterWidth","","Decimal",36);}}public static CTableColumn OuterHeight{get{return new CTableColumn("OuterHeight","","Decimal",37);}}public static CTableColumn OuterSize{get{return new CTableColumn("OuterSize","","VarChar",38);}}public static CTableColumn OuterPiece{get{return new CTableColumn("OuterPiece","","Decimal",39);}}public static CTableColumn OuterPackageUnit{get{return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",40);}}public static CTableColumn RecGuid{get{return new CTableColumn("RecGuid","","Char",41);}}public static CTableColumn SpecGuid{get{return new CTableColumn("SpecGuid","","Char",42);}}public static CTableColumn SourceGuid{get{return new CTableColumn("SourceGuid","","Char",43);}}public static CTableColumn SortId{get{return new CTableColumn("SortId","","Int",44);}}
 /// <summary>
 /// Fills three parallel collections in the same order for every column. _arraylist keeps the
 /// column order, since a Hashtable does not preserve insertion order. _column_list maps each
 /// column name to its display caption. _list maps the name to its CTableColumn. Hashtable.Add
 /// throws ArgumentException on a duplicate key, so listing a column twice would make construction
 /// fail.
 /// </summary>
 private CQueryPara_130025(){
  //构造函数的实现
  _propertycollection = CQueryParaCollection.Instance();
  _list = new Hashtable();
  _column_list = new Hashtable();
  _arraylist = new ArrayList();
  // The view name stored here matches the literal used in every Query overload below; the queries
  // use the literal, not this field.
  _viewname = "vs_CarryPlan_Product";
   _arraylist.Add("CarryProductID");
   _column_list.Add("CarryProductID","ID");
   _list.Add("CarryProductID",new CTableColumn("CarryProductID","","Int",1));
   _arraylist.Add("CarryPlanId");
   _column_list.Add("CarryPlanId","单据");
   _list.Add("CarryPlanId",new CTableColumn("CarryPlanId","","Int",2));
   _arraylist.Add("SchemeId");
   _column_list.Add("SchemeId","方案");
   _list.Add("SchemeId",new CTableColumn("SchemeId","","Int",3));
   _arraylist.Add("ProductId");
   _column_list.Add("ProductId","样品");
   _list.Add("ProductId",new CTableColumn("ProductId","","Int",4));
   _arraylist.Add("SpecId");
   _column_list.Add("SpecId","规格");
   _list.Add("SpecId",new CTableColumn("SpecId","","Int",5));
   _arraylist.Add("CustGoodsCode");
   _column_list.Add("CustGoodsCode","客户货号");
   _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",6));
   _arraylist.Add("BarCode");
   _column_list.Add("BarCode","产品条码");
   _list.Add("BarCode",new CTableColumn("BarCode","","VarChar",8));
   _arraylist.Add("GoodsCode");
   _column_list.Add("GoodsCode","产品编码");
   _list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));
   _arraylist.Add("GoodsCName");
   _column_list.Add("GoodsCName","中文名称");
   _list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",11));
   _arraylist.Add("GoodsEName");
   _column_list.Add("GoodsEName","英文名称");
   _list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",12));
   _arraylist.Add("GoodsCDesc");
   _column_list.Add("GoodsCDesc","中文描述");
   _list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",12));
   _arraylist.Add("GoodsEDesc");
   _column_list.Add("GoodsEDesc","英文描述");
   _list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",13));
   _arraylist.Add("SpecNo");
   _column_list.Add("SpecNo","规格编号");
   _list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",13));
   _arraylist.Add("Color");
   _column_list.Add("Color","颜色");
   // Color, GoodsUnit and OuterPackageUnit are the only columns given a second argument
   // (DictColor, DictNumUnt, DictPackageUnt); every other column passes an empty string there.
   _list.Add("Color",new CTableColumn("Color","DictColor","VarChar",14));
   _arraylist.Add("GoodsSpec");
   _column_list.Add("GoodsSpec","规格说明");
   _list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",15));
   _arraylist.Add("GoodsNum");
   _column_list.Add("GoodsNum","商品数量");
   _list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",16));
   _arraylist.Add("GoodsUnit");
   _column_list.Add("GoodsUnit","单位");
   _list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",17));
   _arraylist.Add("NumPerPiece");
   _column_list.Add("NumPerPiece","每件数量");
   _list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",18));
   _arraylist.Add("PieceNum");
   _column_list.Add("PieceNum","件数");
   _list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",19));
   _arraylist.Add("GoodsWeight");
   _column_list.Add("GoodsWeight","毛重");
   _list.Add("GoodsWeight",new CTableColumn("GoodsWeight","","Decimal",20));
   _arraylist.Add("TotalGross");
   _column_list.Add("TotalGross","毛重小计");
   _list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",21));
   _arraylist.Add("NetWeight");
   _column_list.Add("NetWeight","净重");
   _list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",22));
   _arraylist.Add("TotalNet");
   _column_list.Add("TotalNet","净重小计");
   _list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",23));
   _arraylist.Add("TotalBulk");
   _column_list.Add("TotalBulk","体积小计");
   _list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",24));
   _arraylist.Add("SourceType");
   _column_list.Add("SourceType","来源");
   _list.Add("SourceType",new CTableColumn("SourceType","","Char",25));
   _arraylist.Add("SaleContractId");
   _column_list.Add("SaleContractId","销售合同");
   _list.Add("SaleContractId",new CTableColumn("SaleContractId","","Int",26));
   _arraylist.Add("SaleProductId");
   _column_list.Add("SaleProductId","销售产品");
   _list.Add("SaleProductId",new CTableColumn("SaleProductId","","Int",27));
   _arraylist.Add("GoodsBulk");
   _column_list.Add("GoodsBulk","体积");
   _list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",28));
   _arraylist.Add("ContractNo");
   _column_list.Add("ContractNo","合同号");
   _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",29));
   _arraylist.Add("CustContractNo");
   _column_list.Add("CustContractNo","客户合同号");
   _list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",31));
   _arraylist.Add("SourceProductId");
   _column_list.Add("SourceProductId","来源明细");
   _list.Add("SourceProductId",new CTableColumn("SourceProductId","","Int",32));
   _arraylist.Add("FCUnitPrice");
   _column_list.Add("FCUnitPrice","单价");
   _list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",33));
   _arraylist.Add("FCTotalPrice");
   _column_list.Add("FCTotalPrice","金额小计");
   _list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",34));
   _arraylist.Add("OuterLength");
   _column_list.Add("OuterLength","外包装长");
   _list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",35));
   _arraylist.Add("OuterWidth");
   _column_list.Add("OuterWidth","外包装宽");
   _list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",36));
   _arraylist.Add("OuterHeight");
   _column_list.Add("OuterHeight","外包装高");
   _list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",37));
   _arraylist.Add("OuterSize");
   _column_list.Add("OuterSize","包装尺寸");
   _list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",38));
   _arraylist.Add("OuterPiece");
   _column_list.Add("OuterPiece","包装数量");
   _list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",39));
   _arraylist.Add("OuterPackageUnit");
   _column_list.Add("OuterPackageUnit","包装单位");
   _list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",40));
   _arraylist.Add("RecGuid");
   _column_list.Add("RecGuid","产品Guid");
   _list.Add("RecGuid",new CTableColumn("RecGuid","","Char",41));
   _arraylist.Add("SpecGuid");
   _column_list.Add("SpecGuid","规格Guid");
   _list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",42));
   _arraylist.Add("SourceGuid");
   _column_list.Add("SourceGuid","来源Guid");
   _list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",43));
   _arraylist.Add("SortId");
   _column_list.Add("SortId","排序");
   _list.Add("SortId",new CTableColumn("SortId","","Int",44));
}
 
   /// <summary>
   /// The constructor is private, so this is the only way to obtain an instance in the code shown,
   /// and each call returns a fresh object with freshly filled collections.
   /// </summary>
   public static CQueryPara_130025 Instance()
  {
    return new CQueryPara_130025();
  }
  /// <summary>
  /// Records a filter condition (column, value, operator) that later becomes one "column op value"
  /// term of the where clause.
  /// </summary>
  public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation){
   _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
  }
  /// <summary>
  /// Same as the overload above but takes the operator as an int; the enum cast does no range
  /// check, so any int value is passed on as an OperationMark.
  /// </summary>
  public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation){
   _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
  }
  /// <summary>
  /// Records a display column; its show name becomes the alias after "as" in the select list.
  /// </summary>
  public override void Add(CTableColumn v_columnname,string v_showcolumname){
   _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
  }
  /// <summary>
  /// Records a display column without an explicit show name.
  /// </summary>
  public override void Add(CTableColumn v_columnname){
   _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
  }
  /// <summary>
  /// Opens a connection from the current environment's connection string and hands it to the
  /// overload below; the using block disposes it once that call returns, and the DataTable is
  /// returned after disposal.
  /// </summary>
  public override DataTable Query( string v_sort){
   SqlConnection tmpusedConnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
   using (tmpusedConnection){
    return Query (v_sort,tmpusedConnection );
   }
  }
  /// <summary>
  /// Builds one complete statement and runs it on the caller's connection, which this method
  /// neither opens nor disposes itself.
  /// </summary>
  public override DataTable Query( string v_sort,System.Data.SqlClient.SqlConnection v_connection)
  {
   //拼写sql语句
   StringBuilder sql=new StringBuilder();
   StringBuilder where_sql=new StringBuilder();
   string[] show_keys=ParaDescription.ShowKeys;
   string[] where_keys=ParaDescription.WhereKeys;
   // With show keys set, each becomes "name as alias,"; for example GoodsCode aliased Code and
   // GoodsNum aliased Num give "select GoodsCode as Code,GoodsNum as Num" once the trailing comma
   // is cut.
   if (show_keys.Length>0){
    sql.Append("select ");
    for (int i=0;i<show_keys.Length;i++){
     CQueryShowPara tmpshowpara=ParaDescription.GetShowPara(show_keys[i]);
     sql.Append(tmpshowpara.ColumName.Name+" as "+tmpshowpara.ShowColumName+",");
    }
    // Drops the single trailing comma left by the loop; this runs only inside the branch where at
    // least one column was appended.
    sql.Remove(sql.Length-1,1);
    sql.Append(" from vs_CarryPlan_Product with (nolock) ");
   }
   else{
    // With no show keys, every column of the view is selected.
    sql.Append("select * from vs_CarryPlan_Product with (nolock) ");
   }
   if (where_keys.Length>0){
    where_sql.Append(" where ");
    for (int i=0;i<where_keys.Length;i++){
     CQueryWherePara tmpwherepara=ParaDescription.GetWherePara(where_keys[i]);
     // ColumValue is inserted verbatim, so a text value must already carry its own quotes.
     where_sql.Append(tmpwherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tmpwherepara.Operation)+" "+tmpwherepara.ColumValue+" and ");
    }
    // Each term ends in " and "; removing the last four characters strips "and " and leaves a
    // trailing space. For example "ProductId op 5 and SpecId op 7 and " becomes "ProductId op 5
    // and SpecId op 7 ".
    where_sql.Remove(where_sql.Length-4,4);
   }
   // OtherWhere is raw SQL joined to the built terms with "and", or introduced with "where" when
   // there are none; Trim() requires it to be non-null.
   if (OtherWhere.Trim()!=""){
     if (where_sql.Length>0){
      where_sql.Append(" and "+OtherWhere);
     }
     else{
      where_sql.Append(" where "+OtherWhere);
     }
    }
 
   // v_sort is appended as-is after a space, so it must be a complete clause such as "order by
   // SortId", or empty.
   DataTable Table=CSqlServerDataQueryAcess.Instance().Run( sql.ToString()+where_sql.ToString()+ " " + v_sort, v_connection) ;
   return Table;
  }
  /// <summary>
  /// Paged form that opens and disposes its own connection the same way as the unpaged wrapper; the
  /// total count comes back through the out parameter.
  /// </summary>
  public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
  {
   o_allrecord_cnt=0;
   SqlConnection tmpusedConnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
   using (tmpusedConnection){
    return Query ( v_pagesize, v_pageindex, v_sort,  v_orderdirection, out o_allrecord_cnt, tmpusedConnection);
   }
  }
  public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
  {
   //拼写sql语句
   o_allrecord_cnt=0;
   // Here v_sort is a bare column list and the direction is appended to it. For example "SortId"
   // with desc gives "SortId desc", while none leaves it unchanged. With "GoodsCode,SortId" only
   // the last column receives the suffix.
   if( v_orderdirection!= OrderDirection.none)
   {
    if (v_orderdirection == OrderDirection.desc){
     v_sort +=" desc";
    }
    else{
     v_sort +=" asc";
    }
   }
   // Unlike the unpaged path, these builders hold only the column list and the filter body, with
   // no "select", "from" or "where" keywords, because the view name and each piece are passed to
   // Run separately.
   StringBuilder sql=new StringBuilder();
   StringBuilder where_sql=new StringBuilder();
   string[] show_keys=ParaDescription.ShowKeys;
   string[] where_keys=ParaDescription.WhereKeys;
    if (show_keys.Length>0){
     for (int i=0;i<show_keys.Length;i++){
      CQueryShowPara tmpshowpara=ParaDescription.GetShowPara(show_keys[i]);
      sql.Append(tmpshowpara.ColumName.Name+" as "+tmpshowpara.ShowColumName+",");
     }
     sql.Remove(sql.Length-1,1);
    }
    else{
     // With no show keys the column list is just "*".
     sql.Append("*");
    }
    if (where_keys.Length>0){
     for (int i=0;i<where_keys.Length;i++){
      CQueryWherePara tmpwherepara=ParaDescription.GetWherePara(where_keys[i]);
      where_sql.Append(tmpwherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tmpwherepara.Operation)+" "+tmpwherepara.ColumValue+" and ");
     }
     // Same trimming as the unpaged path: each term ends in " and ", and removing four characters
     // leaves the terms joined by "and" with a trailing space.
     where_sql.Remove(where_sql.Length-4,4);
    }
    if (OtherWhere.Trim()!=""){
     if (where_sql.Length>0){
      where_sql.Append(" and "+OtherWhere);
     }
     else{
      // OtherWhere stands alone as the filter body when no where keys exist; no "where" keyword is
      // added here.
      where_sql.Append(OtherWhere);
     }
    }
   // Passes the view name, filter body, column list, sorted column text, page size, page index and
   // connection to Run. o_allrecord_cnt goes by ref, which is why it was set to 0 at the start of
   // the method; whatever Run writes there is returned to the caller through the out parameter.
   DataTable Table=CSqlServerDataQueryAcess.Instance().Run("vs_CarryPlan_Product", where_sql.ToString(), sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt) ;
   return Table;

  }
 }
}
