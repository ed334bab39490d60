/*
 * Describes the columns of the view vo_InquireReturnParts_Img and turns conditions and display
 * columns added to an instance into SQL against that view. Callers take CTableColumn descriptors
 * from the static properties and pass them to the Add overloads, which store where-conditions or
 * display columns in _propertycollection. The Query overloads then build a select list and
 * condition text from ParaDescription and send them to CSqlServerDataQueryAcess, as one statement
 * or as parts of a paged run.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
namespace PelteVio.Inquire
{

    /// <summary>
    /// 退货单相关配件报价(图片)
    /// </summary>
    public class CQueryPara_100043: EvlaRa.DataLib.CQueryParaBase
    {


        /// <summary>
        /// ID 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID{get{return new EvlaRa.DataLib.CTableColumn("ID",string.Empty,"Int",1);}}
        /// <summary>
        ///单据ID 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BillId{get{return new EvlaRa.DataLib.CTableColumn("BillId",string.Empty,"Int",2);}}
        /// <summary>
        ///文件名 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FileName{get{return new EvlaRa.DataLib.CTableColumn("FileName",string.Empty,"VarChar",3);}}
        /// <summary>
        ///文件大小 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FileSize{get{return new EvlaRa.DataLib.CTableColumn("FileSize",string.Empty,"Int",4);}}
        /// <summary>
        ///后缀 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FileSuffix{get{return new EvlaRa.DataLib.CTableColumn("FileSuffix",string.Empty,"VarChar",5);}}
        /// <summary>
        ///FileGuid 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FileGuid{get{return new EvlaRa.DataLib.CTableColumn("FileGuid",string.Empty,"Char",6);}}
        /// <summary>
        ///缺省文件 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn IsDefault{get{return new EvlaRa.DataLib.CTableColumn("IsDefault",string.Empty,"Char",7);}}
        /// <summary>
        ///RecGUID 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn RecGUID{get{return new EvlaRa.DataLib.CTableColumn("RecGUID",string.Empty,"Char",8);}}
        /// <summary>
        ///图片类型 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ImageType{get{return new EvlaRa.DataLib.CTableColumn("ImageType",string.Empty,"Int",9);}}
        /// <summary>
        ///关联GUID 字段
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LinkGuid{get{return new EvlaRa.DataLib.CTableColumn("LinkGuid",string.Empty,"Char",10);}}
        /// <summary>
        ///文件类型 字段
       /// </summary>
       public static EvlaRa.DataLib.CTableColumn FileType{get{return new EvlaRa.DataLib.CTableColumn("FileType",string.Empty,"Int",11);}}

        /// <summary>
        /// Private, so objects come only from Instance. Registers each column in _arraylist in
        /// order, in _column_list with its display label, and in _list with a CTableColumn matching
        /// the static property; a repeated name would make Hashtable.Add throw.
        /// </summary>
        private  CQueryPara_100043()
        {
            _propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist=new ArrayList();
            // The same view name is written as a literal in the Query methods, so a rename has to
            // reach all of them.
            _viewname="vo_InquireReturnParts_Img";
                  _arraylist.Add("ID");
                  // The display label for ID here is "ID值", not the property name.
                  _column_list.Add("ID","ID值");
                  _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID",string.Empty,"Int",1));
                  _arraylist.Add("BillId");
                  _column_list.Add("BillId","单据ID");
                  _list.Add("BillId",new EvlaRa.DataLib.CTableColumn("BillId",string.Empty,"Int",2));
                  _arraylist.Add("FileName");
                  _column_list.Add("FileName","文件名");
                  _list.Add("FileName",new EvlaRa.DataLib.CTableColumn("FileName",string.Empty,"VarChar",3));
                  _arraylist.Add("FileSize");
                  _column_list.Add("FileSize","文件大小");
                  _list.Add("FileSize",new EvlaRa.DataLib.CTableColumn("FileSize",string.Empty,"Int",4));
                  _arraylist.Add("FileSuffix");
                  _column_list.Add("FileSuffix","后缀");
                  _list.Add("FileSuffix",new EvlaRa.DataLib.CTableColumn("FileSuffix",string.Empty,"VarChar",5));
                  _arraylist.Add("FileGuid");
                  _column_list.Add("FileGuid","FileGuid");
                  _list.Add("FileGuid",new EvlaRa.DataLib.CTableColumn("FileGuid",string.Empty,"Char",6));
                  _arraylist.Add("IsDefault");
                  _column_list.Add("IsDefault","缺省文件");
                  _list.Add("IsDefault",new EvlaRa.DataLib.CTableColumn("IsDefault",string.Empty,"Char",7));
                  _arraylist.Add("RecGUID");
                  _column_list.Add("RecGUID","RecGUID");
                  _list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID",string.Empty,"Char",8));
                  _arraylist.Add("ImageType");
                  _column_list.Add("ImageType","图片类型");
                  _list.Add("ImageType",new EvlaRa.DataLib.CTableColumn("ImageType",string.Empty,"Int",9));
                  _arraylist.Add("LinkGuid");
                  _column_list.Add("LinkGuid","关联GUID");
                  _list.Add("LinkGuid",new EvlaRa.DataLib.CTableColumn("LinkGuid",string.Empty,"Char",10));
                  _arraylist.Add("FileType");
                  _column_list.Add("FileType","文件类型");
                  _list.Add("FileType",new EvlaRa.DataLib.CTableColumn("FileType",string.Empty,"Int",11));
      }

      /// <summary>
      /// 获取对象(反射时需要)
      /// </summary>
      public static CQueryPara_100043 Instance()
      {
           // Every call builds a new object with its own column tables.
           return new CQueryPara_100043();
       }


      /// <summary>
      /// 查询器(用来替换CQueryParaCollection.Add)
      /// </summary>
      public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark  v_operation)
      {
             _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
      }
      /// <summary>
      /// 查询器(用来替换CQueryParaCollection.Add)
      /// </summary>
      public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int   v_operation)
      {
             // The int operator is cast to OperationMark without a range check, as enum casts in
             // C# accept any int.
             _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
      }

      /// <summary>
      /// 查询器(用来替换CQueryParaCollection.Add)
      /// </summary>
      public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
      {
             _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
      }
      /// <summary>
      /// 查询器(用来替换CQueryParaCollection.Add)
      /// </summary>
      public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
      {
             _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
      }

     /// <summary>
      /// 查询平台数据库
      /// </summary>
      /// <param name="v_sort">排序字段,字符串,不需ORDER BY</param>
      public override DataTable Query(string v_sort)
      {
                // A new connection from the platform's current connection string, disposed when
                // the inner Query returns.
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
            // Explicit display columns give "select Name as alias,...", with the trailing comma
            // trimmed below; with none, every column of the view is selected.
            if (v_showkeys.Length > 0)
            {
                  v_showstr.Append("select ");
                  for (int v_i = 0; v_i < v_showkeys.Length; v_i++)
                  {
			  EvlaRa.DataLib.CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_i]);
                          v_showstr.Append(v_showpara.ColumName.Name+ " as " + v_showpara.ShowColumName + ",");
                  }
                  v_showstr.Remove(v_showstr.Length - 1, 1);
                  // with (nolock) reads the view without shared locks, so uncommitted rows can
                  // appear in the result.
                  v_showstr.Append(" from vo_InquireReturnParts_Img with (nolock) ");
            }
            else
            {
                  v_showstr.Append("select * from vo_InquireReturnParts_Img with (nolock) ");
            }

            if (v_wherekeys.Length > 0)
            {
                  v_wherestr.Append(" where ");
                  for (int v_i = 0; v_i < v_wherekeys.Length; v_i++)
                  {
                         EvlaRa.DataLib.CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                              // Value text goes into the SQL unchanged, so string values must come
                              // already quoted; each condition is followed by " and ".
                              v_wherestr.Append(v_wherepara.ColumName.Name   + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                   }
                   // Trims 4 of the 5 characters of the final " and ": one condition on BillId
                   // with operator "=" and value 7 ends as " where BillId = 7 ".
                   v_wherestr.Remove(v_wherestr.Length - 4, 4);
             }
			 // OtherWhere must be non-null because Trim is called on it; it is joined with " and "
			 // or starts the clause with " where ".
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
             // v_sort is appended after one space exactly as given.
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
                // Assigned first because o_allrecord_cnt is later passed by ref, which needs a
                // definitely assigned variable.
                o_allrecord_cnt=0;
                // desc appends " desc", none leaves v_sort untouched, and every other direction
                // appends " asc".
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
                // Only the column list is built, without select or from, and "*" stands in when no
                // display column was added.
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

                // Conditions are built as in the unpaged Query but the text has no " where "
                // prefix.
                if (v_wherekeys.Length > 0)
                {
                      for (int v_i = 0; v_i < v_wherekeys.Length; v_i++)
                      {
                             EvlaRa.DataLib.CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                             v_wherestr.Append(v_wherepara.ColumName.Name   + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                      }
                      v_wherestr.Remove(v_wherestr.Length - 4, 4);
                }

				// With no generated conditions, OtherWhere becomes the whole condition text.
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

              // The view name, condition text, column list and sort go to Run separately with page
              // size and index, and the total count comes back through o_allrecord_cnt.
              DataTable v_resultdatatable= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_InquireReturnParts_Img",v_wherestr.ToString(),v_showstr.ToString(),v_sort, v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt); 
              return v_resultdatatable;
      }
}
}
