/*
 * Describes the 30 columns of the V_ProductDateLink view and turns the chosen display columns and
 * filter conditions into SQL SELECT queries against that view. A caller gets an object from
 * Instance and registers display columns and conditions through the Add overloads. It may also set
 * OtherWhere, then calls one of the Query overloads. The unpaged Query builds one complete
 * statement and runs it. The paged Query builds separate column-list and condition fragments and
 * passes them, with the view name, to a paging Run call that also reports a record count. The two
 * connection-less overloads open a connection and delegate to their twins.
 */
using System ; 
using System.Data ;
using System.Text ;
using EvlaRa.DataLib ; 
using EvlaRa.WebAppPlat ;
using System.Data.SqlClient ; 
namespace PelteVio.Common
{
    public class CQueryPara_270053 : CQueryParaBase
    { 
       /// <summary>
       /// Each static property builds a fresh CTableColumn on every read from four values: column
       /// name, a second text argument, SQL type name and a 1-based position. The constructor
       /// repeats the same four values for the matching entry, so any change here must be mirrored
       /// there.
       /// </summary>
       public static CTableColumn ProductId { get { return new CTableColumn("ProductId","","Int",1) ; } }
       public static CTableColumn SpecID { get { return new CTableColumn("SpecID","","Int",2) ; } }
       public static CTableColumn BillID { get { return new CTableColumn("BillID","","Int",3) ; } }
       public static CTableColumn KindID { get { return new CTableColumn("KindID","","Int",4) ; } }
       public static CTableColumn GoodsCode { get { return new CTableColumn("GoodsCode","","VarChar",5) ; } }
       public static CTableColumn HSCode { get { return new CTableColumn("HSCode","","VarChar",6) ; } }
       public static CTableColumn GoodsCName { get { return new CTableColumn("GoodsCName","","VarChar",7) ; } }
       public static CTableColumn GoodsEName { get { return new CTableColumn("GoodsEName","","VarChar",8) ; } }
       public static CTableColumn CustGoodsCode { get { return new CTableColumn("CustGoodsCode","","VarChar",9) ; } }
       public static CTableColumn GoodsMemo { get { return new CTableColumn("GoodsMemo","","VarChar",10) ; } }
       public static CTableColumn SpecNo { get { return new CTableColumn("SpecNo","","VarChar",11) ; } }
       /// <summary>
       /// GoodsUnit, Color and OuterPackageUnit are the only columns in this class whose second
       /// argument is not empty.
       /// </summary>
       public static CTableColumn GoodsUnit { get { return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",12) ; } }
       public static CTableColumn Color { get { return new CTableColumn("Color","DictColor","VarChar",13) ; } }
       public static CTableColumn BarCode { get { return new CTableColumn("BarCode","","VarChar",14) ; } }
       public static CTableColumn FoBMoneyKind { get { return new CTableColumn("FoBMoneyKind","","Int",15) ; } }
       public static CTableColumn GoodsSpec { get { return new CTableColumn("GoodsSpec","","VarChar",16) ; } }
       public static CTableColumn PackageDesc { get { return new CTableColumn("PackageDesc","","VarChar",17) ; } }
       public static CTableColumn FOBPrice { get { return new CTableColumn("FOBPrice","","Decimal",18) ; } }
       public static CTableColumn GoodsCDesc { get { return new CTableColumn("GoodsCDesc","","VarChar",19) ; } }
       public static CTableColumn CostPrice { get { return new CTableColumn("CostPrice","","Decimal",20) ; } }
       public static CTableColumn AddRate { get { return new CTableColumn("AddRate","","Decimal",21) ; } }
       public static CTableColumn GoodsEDesc { get { return new CTableColumn("GoodsEDesc","","VarChar",22) ; } }
       public static CTableColumn BackRate { get { return new CTableColumn("BackRate","","Decimal",23) ; } }
       public static CTableColumn OuterBulk { get { return new CTableColumn("OuterBulk","","Decimal",24) ; } }
       public static CTableColumn GrossWeight { get { return new CTableColumn("GrossWeight","","Decimal",25) ; } }
       public static CTableColumn NetWeight { get { return new CTableColumn("NetWeight","","Decimal",26) ; } }
       public static CTableColumn OuterPiece { get { return new CTableColumn("OuterPiece","","Decimal",27) ; } }
       public static CTableColumn OuterPackageUnit { get { return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",28) ; } }
       public static CTableColumn OuterSize { get { return new CTableColumn("OuterSize","","VarChar",29) ; } }
       /// <summary>
       /// RecGuid is the only Char column, and its position 30 is the highest, matching the last
       /// entry the constructor adds.
       /// </summary>
       public static CTableColumn RecGuid { get { return new CTableColumn("RecGuid","","Char",30) ; } }
       /// <summary>
       /// Private, so objects come only from Instance. It fills three parallel collections in
       /// position order: _arraylist keeps the ordered names, _column_list maps each name to its
       /// display caption, and _list maps each name to its CTableColumn. Hashtable.Add throws
       /// ArgumentException on a repeated key, so each column name may appear only once.
       /// </summary>
       private CQueryPara_270053()
       {
         _propertycollection = CQueryParaCollection.Instance();
         _list = new System.Collections.Hashtable() ;
         _column_list = new System.Collections.Hashtable() ;
         _arraylist = new System.Collections.ArrayList() ;
         // The Query methods also spell out this view name literally, so renaming the view means
         // changing every occurrence, not just this field.
         _viewname = @"V_ProductDateLink";
         _arraylist.Add(@"ProductId");
         _column_list.Add(@"ProductId",@"产品ID");
         _list.Add(@"ProductId",new CTableColumn("ProductId","","Int",1));
         _arraylist.Add(@"SpecID");
         _column_list.Add(@"SpecID",@"规格ID");
         _list.Add(@"SpecID",new CTableColumn("SpecID","","Int",2));
         _arraylist.Add(@"BillID");
         _column_list.Add(@"BillID",@"单据ID");
         _list.Add(@"BillID",new CTableColumn("BillID","","Int",3));
         _arraylist.Add(@"KindID");
         _column_list.Add(@"KindID",@"相关类型ID");
         _list.Add(@"KindID",new CTableColumn("KindID","","Int",4));
         _arraylist.Add(@"GoodsCode");
         _column_list.Add(@"GoodsCode",@"产品编码");
         _list.Add(@"GoodsCode",new CTableColumn("GoodsCode","","VarChar",5));
         _arraylist.Add(@"HSCode");
         _column_list.Add(@"HSCode",@"海关编码");
         _list.Add(@"HSCode",new CTableColumn("HSCode","","VarChar",6));
         _arraylist.Add(@"GoodsCName");
         _column_list.Add(@"GoodsCName",@"中文名称");
         _list.Add(@"GoodsCName",new CTableColumn("GoodsCName","","VarChar",7));
         _arraylist.Add(@"GoodsEName");
         _column_list.Add(@"GoodsEName",@"英文名称");
         _list.Add(@"GoodsEName",new CTableColumn("GoodsEName","","VarChar",8));
         _arraylist.Add(@"CustGoodsCode");
         _column_list.Add(@"CustGoodsCode",@"客户货号");
         _list.Add(@"CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",9));
         _arraylist.Add(@"GoodsMemo");
         _column_list.Add(@"GoodsMemo",@"备注");
         _list.Add(@"GoodsMemo",new CTableColumn("GoodsMemo","","VarChar",10));
         _arraylist.Add(@"SpecNo");
         _column_list.Add(@"SpecNo",@"规格编号");
         _list.Add(@"SpecNo",new CTableColumn("SpecNo","","VarChar",11));
         _arraylist.Add(@"GoodsUnit");
         _column_list.Add(@"GoodsUnit",@"单位");
         _list.Add(@"GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",12));
         _arraylist.Add(@"Color");
         _column_list.Add(@"Color",@"颜色");
         _list.Add(@"Color",new CTableColumn("Color","DictColor","VarChar",13));
         _arraylist.Add(@"BarCode");
         _column_list.Add(@"BarCode",@"条形码");
         _list.Add(@"BarCode",new CTableColumn("BarCode","","VarChar",14));
         _arraylist.Add(@"FoBMoneyKind");
         _column_list.Add(@"FoBMoneyKind",@"FOB价币种");
         _list.Add(@"FoBMoneyKind",new CTableColumn("FoBMoneyKind","","Int",15));
         _arraylist.Add(@"GoodsSpec");
         _column_list.Add(@"GoodsSpec",@"规格说明");
         _list.Add(@"GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",16));
         _arraylist.Add(@"PackageDesc");
         _column_list.Add(@"PackageDesc",@"包装说明");
         _list.Add(@"PackageDesc",new CTableColumn("PackageDesc","","VarChar",17));
         _arraylist.Add(@"FOBPrice");
         _column_list.Add(@"FOBPrice",@"FOB价");
         _list.Add(@"FOBPrice",new CTableColumn("FOBPrice","","Decimal",18));
         _arraylist.Add(@"GoodsCDesc");
         _column_list.Add(@"GoodsCDesc",@"中文描述");
         _list.Add(@"GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",19));
         _arraylist.Add(@"CostPrice");
         _column_list.Add(@"CostPrice",@"成本价");
         _list.Add(@"CostPrice",new CTableColumn("CostPrice","","Decimal",20));
         _arraylist.Add(@"AddRate");
         _column_list.Add(@"AddRate",@"增值税率");
         _list.Add(@"AddRate",new CTableColumn("AddRate","","Decimal",21));
         _arraylist.Add(@"GoodsEDesc");
         _column_list.Add(@"GoodsEDesc",@"英文描述");
         _list.Add(@"GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",22));
         _arraylist.Add(@"BackRate");
         _column_list.Add(@"BackRate",@"退税率");
         _list.Add(@"BackRate",new CTableColumn("BackRate","","Decimal",23));
         _arraylist.Add(@"OuterBulk");
         _column_list.Add(@"OuterBulk",@"体积(M3)");
         _list.Add(@"OuterBulk",new CTableColumn("OuterBulk","","Decimal",24));
         _arraylist.Add(@"GrossWeight");
         _column_list.Add(@"GrossWeight",@"毛重");
         _list.Add(@"GrossWeight",new CTableColumn("GrossWeight","","Decimal",25));
         _arraylist.Add(@"NetWeight");
         _column_list.Add(@"NetWeight",@"净重");
         _list.Add(@"NetWeight",new CTableColumn("NetWeight","","Decimal",26));
         _arraylist.Add(@"OuterPiece");
         _column_list.Add(@"OuterPiece",@"外包装数量");
         _list.Add(@"OuterPiece",new CTableColumn("OuterPiece","","Decimal",27));
         _arraylist.Add(@"OuterPackageUnit");
         _column_list.Add(@"OuterPackageUnit",@"外包装单位");
         _list.Add(@"OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",28));
         _arraylist.Add(@"OuterSize");
         _column_list.Add(@"OuterSize",@"外包装尺寸");
         _list.Add(@"OuterSize",new CTableColumn("OuterSize","","VarChar",29));
         _arraylist.Add(@"RecGuid");
         _column_list.Add(@"RecGuid",@"GUID");
         _list.Add(@"RecGuid",new CTableColumn("RecGuid","","Char",30));
       }
       /// <summary>
       /// Returns a newly constructed object on each call rather than a cached one.
       /// </summary>
       public static CQueryPara_270053 Instance() 
       { 
          return new CQueryPara_270053(); 
       }
        /// <summary>
        /// Registers a filter condition by wrapping the column, the right-hand value and the
        /// comparison in a CQueryWherePara.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
             _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation)); 
        }
        /// <summary>
        /// Behaves like the OperationMark overload but takes the comparison as an int. The C# cast
        /// accepts any int, even one with no named OperationMark member, so callers must pass a
        /// defined value.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
             _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation)); 
        }
        /// <summary>
        /// Registers a display column with an explicit alias, which the Query methods emit as "Name
        /// as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
             _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname)); 
        }
        /// <summary>
        /// Registers a display column with no alias argument, so the alias is whatever
        /// CQueryShowPara.Instance supplies.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
             _propertycollection.Add(CQueryShowPara.Instance(v_columnname)); 
        }
        /// <summary>
        /// Creates a connection from the current environment's connection string just for this
        /// query. The using block disposes it after the inner Query has returned its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort )
        {
            using(SqlConnection con=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
               return Query(v_sort,con);
            }
        }
        /// <summary>
        /// Assembles the statement as text in three pieces, in this order: select list with FROM,
        /// then WHERE, then v_sort. It runs the result on the caller's connection, which it neither
        /// creates nor disposes.
        /// </summary>
        public override DataTable Query( string v_sort,SqlConnection v_connection)
        {
            StringBuilder showsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
            string[] showkeys=ParaDescription.ShowKeys;
            string[] wherekeys=ParaDescription.WhereKeys;
            int i;
            CQueryShowPara showpara;
            // When no display columns are registered, every column of the view is returned via
            // select *.
            if(showkeys.Length>0)
            {
               showsql.Append("select ");
               for(i=0;i<showkeys.Length;i++)
               {
                  showpara=ParaDescription.GetShowPara(showkeys[i]);
                  showsql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
               }
               // Drops the comma left after the last column. For example, ProductId→Id and
               // GoodsCode→Code give "select ProductId as Id,GoodsCode as Code," and this removes
               // the final comma. The with (nolock) hint lets SQL Server read the view without
               // taking shared locks.
               showsql.Remove(showsql.Length-1,1);
              showsql.Append(" from V_ProductDateLink with (nolock) ");
            }
            else
            {
                showsql.Append("select * from V_ProductDateLink with (nolock) ");
            }
            int j;
            CQueryWherePara wherepara;
            DataTable dt;
            if(wherekeys.Length>0)
            {
               wheresql.Append(" where ");
               for (j=0;j<wherekeys.Length;j++)
               {
                   wherepara=ParaDescription.GetWherePara(wherekeys[j]);
                   // Each condition is column, operator text and value separated by spaces. The
                   // value is inserted exactly as given, so text values must already carry their
                   // own quotes.
                   wheresql.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
               }
               // Each condition ends with " and ", and this removes its last four characters "and
               // ". For example, " where KindID = 4 and " becomes " where KindID = 4 ", keeping
               // the trailing space.
               wheresql.Remove(wheresql.Length-4,4);
            }
            // OtherWhere is extra SQL text added as given. It is joined with "and" when conditions
            // already exist, otherwise it opens the WHERE clause itself.
            if(this.OtherWhere.Trim()!="")
            {
               if(wheresql.Length>0)
                  wheresql.Append(" and "+this.OtherWhere);
               else
                  wheresql.Append(" where "+this.OtherWhere);
            }
            // v_sort is appended after a space exactly as passed, and nothing here writes ORDER
            // BY. Callers therefore pass the full "order by ..." text or an empty string.
            dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showsql.ToString()+wheresql.ToString()+" "+v_sort,v_connection);
			return dt;
        }
        /// <summary>
        /// Paged variant that supplies its own disposable connection. The count is preset to 0 so
        /// the out parameter is assigned before the delegated call.
        /// </summary>
        public override DataTable Query( int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
        {
             o_allrecord_cnt=0;
             using(SqlConnection con=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
               return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,con);
            }
        }
        /// <summary>
        /// Builds only fragments: a column list without SELECT and a condition without WHERE.
        /// Combining them into a paged statement and setting the count is left to the Run overload
        /// that takes the view name, page size and page index.
        /// </summary>
        public override DataTable Query( int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt,SqlConnection v_connection)
        {
   		    o_allrecord_cnt=0;
            // Appends the direction to the sort text. For example, "ProductId" with desc becomes
            // "ProductId desc", and none leaves v_sort unchanged.
            if(v_orderdirection != OrderDirection.none)
            {
               if(v_orderdirection == OrderDirection.desc)
                  v_sort += @" desc";
               else
                  v_sort += @" asc"; 
            }
            StringBuilder showsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
            string[] showkeys=ParaDescription.ShowKeys;
            string[] wherekeys=ParaDescription.WhereKeys;
            int i;
            CQueryShowPara showpara;
            if(showkeys.Length>0)
            {
               for (i=0;i<showkeys.Length;i++)
               {
                   showpara=ParaDescription.GetShowPara(showkeys[i]);
                   showsql.Append(showpara.ColumName.Name+@" as "+showpara.ShowColumName+@",");
               }
               showsql.Remove(showsql.Length-1,1);
            }
            else
            {
                // With no display columns the list is just "*", since SELECT is not written in
                // this method.
                showsql.Append(@"*");
            }
            int j;
            CQueryWherePara wherepara;
            DataTable dt;
            if(wherekeys.Length>0)
            {
               for (j=0;j<wherekeys.Length;j++)
               {
                   wherepara=ParaDescription.GetWherePara(wherekeys[j]);
                   wheresql.Append(wherepara.ColumName.Name+@" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+@" "+wherepara.ColumValue+@" and ");
               }
               // Removes the trailing "and " the same way as the unpaged query.
               wheresql.Remove(wheresql.Length-4,4);
            }
            // Here OtherWhere alone becomes the whole condition with no WHERE keyword, matching
            // the keyword-free fragment built above.
            if(this.OtherWhere.Trim()!="")
            {
               if(wheresql.Length>0)
                  wheresql.Append(@" and "+this.OtherWhere);
               else
                  wheresql.Append(this.OtherWhere);
            }
            // The count goes by ref so Run can replace the preset 0. The caller sees that value
            // through the out parameter.
            dt =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_ProductDateLink",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
        }
     }
}
