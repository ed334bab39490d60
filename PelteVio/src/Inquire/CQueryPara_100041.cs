/*
 * Describes the columns of the view vo_InquireReturnParts_IsDefault and turns the conditions and
 * display columns gathered on an instance into SQL against that view. Static properties hand out
 * CTableColumn descriptors, which callers pass to the Add overloads to store where-conditions or
 * display columns in _propertycollection. The Query overloads read the keys and parameters exposed
 * by ParaDescription, build a select list and a condition string, and pass them to
 * CSqlServerDataQueryAcess, either as one full statement or as separate parts for a paged run.
 * Objects come only from Instance, and Add calls must come before the Query call that should see
 * them.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
namespace PelteVio.Inquire
{

    /// <summary>
    /// 退货单相关配件报价(配件)
    /// </summary>
    public class CQueryPara_100041: EvlaRa.DataLib.CQueryParaBase
    {


        /// <summary>
        /// ID 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID{get{return new EvlaRa.DataLib.CTableColumn("ID",string.Empty,"Int",1);}}
        /// <summary>
        ///规格ID 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SpecID{get{return new EvlaRa.DataLib.CTableColumn("SpecID",string.Empty,"Int",3);}}
        /// <summary>
        ///询价单位 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsUnit{get{return new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",13);}}
        /// <summary>
        ///产品编码 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsCode{get{return new EvlaRa.DataLib.CTableColumn("GoodsCode",string.Empty,"VarChar",14);}}
        /// <summary>
        ///规格编号 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SpecNo{get{return new EvlaRa.DataLib.CTableColumn("SpecNo",string.Empty,"VarChar",15);}}
        /// <summary>
        ///客户货号 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustGoodsCode{get{return new EvlaRa.DataLib.CTableColumn("CustGoodsCode",string.Empty,"VarChar",16);}}
        /// <summary>
        ///中文名称 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsCName{get{return new EvlaRa.DataLib.CTableColumn("GoodsCName",string.Empty,"VarChar",17);}}
        /// <summary>
        ///英文名称 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsEName{get{return new EvlaRa.DataLib.CTableColumn("GoodsEName",string.Empty,"VarChar",18);}}
        /// <summary>
        ///中文描述 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsCDesc{get{return new EvlaRa.DataLib.CTableColumn("GoodsCDesc",string.Empty,"VarChar",19);}}
        /// <summary>
        ///英文描述 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsEDesc{get{return new EvlaRa.DataLib.CTableColumn("GoodsEDesc",string.Empty,"VarChar",20);}}
        /// <summary>
        ///规格说明 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsSpec{get{return new EvlaRa.DataLib.CTableColumn("GoodsSpec",string.Empty,"VarChar",21);}}
        /// <summary>
        ///Recguid 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn RecGuid{get{return new EvlaRa.DataLib.CTableColumn("RecGuid",string.Empty,"Char",22);}}
        /// <summary>
        ///自身GUID 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn PartGuid{get{return new EvlaRa.DataLib.CTableColumn("PartGuid",string.Empty,"Char",27);}}
        /// <summary>
        ///产品比率 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ProductRatio{get{return new EvlaRa.DataLib.CTableColumn("ProductRatio",string.Empty,"Int",28);}}
        /// <summary>
        ///配件比率 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn PartsRatio{get{return new EvlaRa.DataLib.CTableColumn("PartsRatio",string.Empty,"Decimal",29);}}
        /// <summary>
        ///成本价 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CostPrice{get{return new EvlaRa.DataLib.CTableColumn("CostPrice",string.Empty,"Decimal",30);}}
        /// <summary>
        ///单位 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn PartsUnit{get{return new EvlaRa.DataLib.CTableColumn("PartsUnit",string.Empty,"VarChar",31);}}
        /// <summary>
        ///海关编码 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn HSCode{get{return new EvlaRa.DataLib.CTableColumn("HSCode",string.Empty,"VarChar",32);}}
        /// <summary>
        ///排序序号 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SortID{get{return new EvlaRa.DataLib.CTableColumn("SortID",string.Empty,"Int",33);}}
        /// <summary>
        ///报关品名 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn HSName{get{return new EvlaRa.DataLib.CTableColumn("HSName",string.Empty,"VarChar",33);}}
        /// <summary>
        ///报关单位 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn HSUnit{get{return new EvlaRa.DataLib.CTableColumn("HSUnit",string.Empty,"VarChar",34);}}
        /// <summary>
        ///图片ID 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn PartsImageID{get{return new EvlaRa.DataLib.CTableColumn("PartsImageID",string.Empty,"Int",35);}}
        /// <summary>
        ///净重 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn NetWeight{get{return new EvlaRa.DataLib.CTableColumn("NetWeight",string.Empty,"Decimal",36);}}
        /// <summary>
        ///毛重 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GrossWeight{get{return new EvlaRa.DataLib.CTableColumn("GrossWeight",string.Empty,"Decimal",37);}}
        /// <summary>
        ///配件规格ID 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn PartsSpecID{get{return new EvlaRa.DataLib.CTableColumn("PartsSpecID",string.Empty,"Int",39);}}
        /// <summary>
        ///与成品分开装箱 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn PackAlone{get{return new EvlaRa.DataLib.CTableColumn("PackAlone",string.Empty,"Char",40);}}
        /// <summary>
        ///配件数量 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn PartsNum{get{return new EvlaRa.DataLib.CTableColumn("PartsNum",string.Empty,"Decimal",41);}}
        /// <summary>
        ///关联GUID 字段
       /// </summary>
       public static EvlaRa.DataLib.CTableColumn LinkGuid{get{return new EvlaRa.DataLib.CTableColumn("LinkGuid",string.Empty,"VarChar",43);}}

        /// <summary>
        /// Private, so objects are made only through Instance. Each column is registered in three
        /// tables in one pass: _arraylist keeps the names in declaration order, _column_list maps
        /// each name to its display label, and _list maps it to a CTableColumn built with the same
        /// arguments as the matching static property. Hashtable.Add throws ArgumentException on a
        /// repeated key, so each column name may appear only once here.
        /// </summary>
        private  CQueryPara_100041()
        {
            // Takes the parameter collection that every Add overload writes into.
            _propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist=new ArrayList();
            // The Query methods write this view name as a literal instead of reading _viewname, so
            // renaming the view means changing it everywhere it appears in this class.
            _viewname="vo_InquireReturnParts_IsDefault";
                  _arraylist.Add("ID");
                  _column_list.Add("ID","ID");
                  // Each entry's arguments mirror the static property of the same name; when a
                  // column changes, keep both in step.
                  _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID",string.Empty,"Int",1));
                  _arraylist.Add("SpecID");
                  _column_list.Add("SpecID","规格ID");
                  _list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID",string.Empty,"Int",3));
                  _arraylist.Add("GoodsUnit");
                  _column_list.Add("GoodsUnit","询价单位");
                  // GoodsUnit is the only column in this class with a non-empty second argument,
                  // DictNumUnt, and its static property carries the same value.
                  _list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",13));
                  _arraylist.Add("GoodsCode");
                  _column_list.Add("GoodsCode","产品编码");
                  _list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode",string.Empty,"VarChar",14));
                  _arraylist.Add("SpecNo");
                  _column_list.Add("SpecNo","规格编号");
                  _list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo",string.Empty,"VarChar",15));
                  _arraylist.Add("CustGoodsCode");
                  _column_list.Add("CustGoodsCode","客户货号");
                  _list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode",string.Empty,"VarChar",16));
                  _arraylist.Add("GoodsCName");
                  _column_list.Add("GoodsCName","中文名称");
                  _list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName",string.Empty,"VarChar",17));
                  _arraylist.Add("GoodsEName");
                  _column_list.Add("GoodsEName","英文名称");
                  _list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName",string.Empty,"VarChar",18));
                  _arraylist.Add("GoodsCDesc");
                  _column_list.Add("GoodsCDesc","中文描述");
                  _list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc",string.Empty,"VarChar",19));
                  _arraylist.Add("GoodsEDesc");
                  _column_list.Add("GoodsEDesc","英文描述");
                  _list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc",string.Empty,"VarChar",20));
                  _arraylist.Add("GoodsSpec");
                  _column_list.Add("GoodsSpec","规格说明");
                  _list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec",string.Empty,"VarChar",21));
                  _arraylist.Add("RecGuid");
                  _column_list.Add("RecGuid","Recguid");
                  _list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid",string.Empty,"Char",22));
                  _arraylist.Add("PartGuid");
                  _column_list.Add("PartGuid","自身GUID");
                  _list.Add("PartGuid",new EvlaRa.DataLib.CTableColumn("PartGuid",string.Empty,"Char",27));
                  _arraylist.Add("ProductRatio");
                  _column_list.Add("ProductRatio","产品比率");
                  _list.Add("ProductRatio",new EvlaRa.DataLib.CTableColumn("ProductRatio",string.Empty,"Int",28));
                  _arraylist.Add("PartsRatio");
                  _column_list.Add("PartsRatio","配件比率");
                  _list.Add("PartsRatio",new EvlaRa.DataLib.CTableColumn("PartsRatio",string.Empty,"Decimal",29));
                  _arraylist.Add("CostPrice");
                  _column_list.Add("CostPrice","成本价");
                  _list.Add("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice",string.Empty,"Decimal",30));
                  _arraylist.Add("PartsUnit");
                  _column_list.Add("PartsUnit","单位");
                  _list.Add("PartsUnit",new EvlaRa.DataLib.CTableColumn("PartsUnit",string.Empty,"VarChar",31));
                  _arraylist.Add("HSCode");
                  _column_list.Add("HSCode","海关编码");
                  _list.Add("HSCode",new EvlaRa.DataLib.CTableColumn("HSCode",string.Empty,"VarChar",32));
                  _arraylist.Add("SortID");
                  _column_list.Add("SortID","排序序号");
                  _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID",string.Empty,"Int",33));
                  _arraylist.Add("HSName");
                  _column_list.Add("HSName","报关品名");
                  _list.Add("HSName",new EvlaRa.DataLib.CTableColumn("HSName",string.Empty,"VarChar",33));
                  _arraylist.Add("HSUnit");
                  _column_list.Add("HSUnit","报关单位");
                  _list.Add("HSUnit",new EvlaRa.DataLib.CTableColumn("HSUnit",string.Empty,"VarChar",34));
                  _arraylist.Add("PartsImageID");
                  _column_list.Add("PartsImageID","图片ID");
                  _list.Add("PartsImageID",new EvlaRa.DataLib.CTableColumn("PartsImageID",string.Empty,"Int",35));
                  _arraylist.Add("NetWeight");
                  _column_list.Add("NetWeight","净重");
                  _list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight",string.Empty,"Decimal",36));
                  _arraylist.Add("GrossWeight");
                  _column_list.Add("GrossWeight","毛重");
                  _list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight",string.Empty,"Decimal",37));
                  _arraylist.Add("PartsSpecID");
                  _column_list.Add("PartsSpecID","配件规格ID");
                  _list.Add("PartsSpecID",new EvlaRa.DataLib.CTableColumn("PartsSpecID",string.Empty,"Int",39));
                  _arraylist.Add("PackAlone");
                  _column_list.Add("PackAlone","与成品分开装箱");
                  _list.Add("PackAlone",new EvlaRa.DataLib.CTableColumn("PackAlone",string.Empty,"Char",40));
                  _arraylist.Add("PartsNum");
                  _column_list.Add("PartsNum","配件数量");
                  _list.Add("PartsNum",new EvlaRa.DataLib.CTableColumn("PartsNum",string.Empty,"Decimal",41));
                  // Last entry; a column appended after it also takes the last place in
                  // _arraylist.
                  _arraylist.Add("LinkGuid");
                  _column_list.Add("LinkGuid","关联GUID");
                  _list.Add("LinkGuid",new EvlaRa.DataLib.CTableColumn("LinkGuid",string.Empty,"VarChar",43));
      }

      /// <summary>
      /// 获取对象(反射时需要)
      /// </summary>
      public static CQueryPara_100041 Instance()
      {
           // Builds a new object and fresh tables on every call; nothing is cached here.
           return new CQueryPara_100041();
       }


      /// <summary>
      /// 查询器(用来替换CQueryParaCollection.Add)
      /// </summary>
      public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark  v_operation)
      {
             // Records a filter condition, made of column, value text and comparison operator, as
             // a CQueryWherePara in _propertycollection.
             _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
      }
      /// <summary>
      /// 查询器(用来替换CQueryParaCollection.Add)
      /// </summary>
      public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int   v_operation)
      {
             // Same as the OperationMark overload, but the operator arrives as an int and is cast;
             // a C# enum cast does not check the value, so an int matching no OperationMark member
             // is passed on unchanged.
             _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
      }

      /// <summary>
      /// 查询器(用来替换CQueryParaCollection.Add)
      /// </summary>
      public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
      {
             // Records a column to select together with the alias it should be shown under, as a
             // CQueryShowPara.
             _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
      }
      /// <summary>
      /// 查询器(用来替换CQueryParaCollection.Add)
      /// </summary>
      public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
      {
             // Records a column to select with no alias given; what CQueryShowPara does without
             // one is decided there.
             _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
      }

     /// <summary>
      /// 查询平台数据库
      /// </summary>
      /// <param name="v_sort">排序字段,字符串,不需ORDER BY</param>
      public override DataTable Query(string v_sort)
      {
                // The connection is built from the platform's current connection string, and the
                // using block disposes it once the inner Query has returned its DataTable.
                using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
                {
                    return this.Query(v_sort, v_connection);
                }
      }
      /// <summary>
      /// 查询外部数据库
      /// </summary>
      /// <param name="v_sort">排序字段,字符串,不需ORDER BY</param>
      /// <param name="v_connection">SqlConnection对象</param>
      public override DataTable Query(string v_sort, SqlConnection v_connection)
      {
            System.Text.StringBuilder v_showstr = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wherestr = new System.Text.StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            // With at least one display column this builds an explicit select list and from
            // clause; with none it selects every column of the view.
            if (v_showkeys.Length > 0)
            {
                  v_showstr.Append("select ");
                  for (int v_i = 0; v_i < v_showkeys.Length; v_i++)
                  {
			  EvlaRa.DataLib.CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_i]);
                          // Every item ends in a comma, and the Remove below trims the last one.
                          // Example: SpecNo aliased S and HSCode aliased H give "select SpecNo as
                          // S,HSCode as H," before trimming and "select SpecNo as S,HSCode as H"
                          // after.
                          v_showstr.Append(v_showpara.ColumName.Name+ " as " + v_showpara.ShowColumName + ",");
                  }
                  v_showstr.Remove(v_showstr.Length - 1, 1);
                  // with (nolock) makes SQL Server read the view without taking shared locks, so
                  // rows of uncommitted transactions can be returned.
                  v_showstr.Append(" from vo_InquireReturnParts_IsDefault with (nolock) ");
            }
            else
            {
                  v_showstr.Append("select * from vo_InquireReturnParts_IsDefault with (nolock) ");
            }

            if (v_wherekeys.Length > 0)
            {
                  v_wherestr.Append(" where ");
                  for (int v_i = 0; v_i < v_wherekeys.Length; v_i++)
                  {
                         EvlaRa.DataLib.CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                              // Values are concatenated exactly as given, so a string value must
                              // already carry its SQL quotes. Each condition ends in " and ".
                              v_wherestr.Append(v_wherepara.ColumName.Name   + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                   }
                   // Removes 4 of the 5 characters of the trailing " and ", leaving one space: if
                   // ConvertOperationMark yields "=" and ">", conditions on SpecID and ID give "
                   // where SpecID = 5 and ID > 1 ".
                   v_wherestr.Remove(v_wherestr.Length - 4, 4);
             }
			 // OtherWhere is raw condition text added as is, and Trim is called on it, so it must
			 // not be null. It follows generated conditions after " and ", or opens the clause
			 // with " where " when there are none.
			 if (OtherWhere.Trim() != "")
			 {
				 if (v_wherestr.Length > 0)
				 {
					 v_wherestr.Append(" and " + OtherWhere);
				 }
				 else
				 {
					 v_wherestr.Append(" where " + OtherWhere);
				 }
			 }
             // The statement is select part, then where part, then one space, then v_sort
             // unchanged; an empty v_sort leaves only a trailing space.
             DataTable v_resultdatatable= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showstr.ToString()+v_wherestr.ToString()+" "+v_sort,v_connection); 
             return v_resultdatatable;
      }

      /// <summary>
      /// 查询平台数据库
      /// </summary>
      /// <param name="v_pagesize">每页显示记录数</param>
      /// <param name="v_pageindex">页码</param>
      /// <param name="v_sort">排序字段</param>
      /// <param name="v_orderdirection">排序方式</param>
      /// <param name="o_allrecord_cnt">总记录</param>
       public  override DataTable Query(int v_pagesize,int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
       {
                // An out parameter must be assigned before the method returns; the inner call then
                // supplies the count.
                o_allrecord_cnt=0;
                using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
                {
                    return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
                }
       }


      /// <summary>
      /// 查询外部数据库
      /// </summary>
      public  override DataTable Query(int v_pagesize,int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
       {
                o_allrecord_cnt=0;
                // Adds the direction word to the sort text: "SortID" with desc becomes "SortID
                // desc". OrderDirection.none leaves v_sort as passed, and any value other than
                // none and desc gives asc.
                if (v_orderdirection !=EvlaRa.DataLib.OrderDirection.none)
                {
                   if (v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
                   {
                        v_sort+=" desc";
                    }
                  else
                  {
                        v_sort+=" asc";
                   }
                }
                System.Text.StringBuilder v_showstr = new System.Text.StringBuilder();
                System.Text.StringBuilder v_wherestr = new System.Text.StringBuilder();
                string[] v_showkeys = ParaDescription.ShowKeys;
                string[] v_wherekeys = ParaDescription.WhereKeys;
                // Unlike the unpaged Query, only the column list is built here, with no select or
                // from; with no display columns it is "*".
                if (v_showkeys.Length > 0)
                {
                      for (int v_i = 0; v_i < v_showkeys.Length; v_i++)
                      {
		       	  EvlaRa.DataLib.CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_i]);
                               v_showstr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                      }
                      v_showstr.Remove(v_showstr.Length - 1, 1);
                }
                else
                {
                      v_showstr.Append("*");
                }

                // Builds the same conditions as the unpaged Query, trimmed by 4 characters
                // likewise, but without a leading " where ".
                if (v_wherekeys.Length > 0)
                {
                      for (int v_i = 0; v_i < v_wherekeys.Length; v_i++)
                      {
                             EvlaRa.DataLib.CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                             v_wherestr.Append(v_wherepara.ColumName.Name   + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                      }
                      v_wherestr.Remove(v_wherestr.Length - 4, 4);
                }

				// With no generated conditions, OtherWhere alone becomes the condition text, again
				// without " where ".
				if(OtherWhere.Trim()!="")
				{
					if(v_wherestr.Length>0)
					{
						v_wherestr.Append(" and "+OtherWhere);
					}
					else
					{
						v_wherestr.Append(OtherWhere);
					}
				}

              // The paged run receives view name, condition text, column list, sort text, page
              // size and page index as separate values. o_allrecord_cnt goes by ref, which is why
              // it is set to 0 at the top, and it carries back whatever count Run writes.
              DataTable v_resultdatatable= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_InquireReturnParts_IsDefault",v_wherestr.ToString(),v_showstr.ToString(),v_sort, v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt); 
              return v_resultdatatable;
      }
}
}
