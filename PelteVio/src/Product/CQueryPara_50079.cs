/****************************************************
 * Module 料件资料管理
 * ProcessID P50079
 * TableName V_Material_Info
 * Note 料件信息
 * ****************************************************/
using System;
using System.Data;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
 namespace PelteVio.Product
{
 /// <summary>
 /// Describes the V_Material_Info view for a query builder. Static properties hand out column
 /// descriptors, and the constructor registers the same 33 columns in order, each with a caption
 /// and a descriptor. Callers take a fresh object from Instance, record shown columns or where
 /// conditions through the Add overloads, then call a Query overload. Query turns the show and
 /// where keys from ParaDescription, plus OtherWhere, into SQL text: either a complete select run
 /// directly, or fragments handed to a paged Run call that also fills the total record count.
 /// Overloads without a connection open one from the current connection string and dispose it
 /// afterward.
 /// </summary>
 public class CQueryPara_50079 : CQueryParaBase
 {
  #region 列定义
  /// <summary>
  /// Each column getter builds a new CTableColumn on every access, so two reads give distinct
  /// objects. The arguments are the view column name, a second string (empty here), the SQL type
  /// name and a 1-based position that matches the order used in the constructor.
  /// </summary>
  public static CTableColumn ID
        {
            get 
            {
                return new CTableColumn("ID","","Int",1);
            }
        }

        public static CTableColumn TypeID
        {
            get 
            {
                return new CTableColumn("TypeID","","Int",2);
            }
        }

        public static CTableColumn MaterialNo
        {
            get 
            {
                return new CTableColumn("MaterialNo","","VarChar",3);
            }
        }

        public static CTableColumn MaterialName
        {
            get 
            {
                return new CTableColumn("MaterialName","","VarChar",4);
            }
        }

        public static CTableColumn MaterialEName
        {
            get 
            {
                return new CTableColumn("MaterialEName","","VarChar",5);
            }
        }

        public static CTableColumn MatrlSpec
        {
            get 
            {
                return new CTableColumn("MatrlSpec","","VarChar",6);
            }
        }

        public static CTableColumn StockUnit
        {
            get 
            {
                // StockUnit and UseUnit are the only two columns whose second argument is not
                // empty; both use DictNumUnt, and the constructor entries repeat it.
                return new CTableColumn("StockUnit","DictNumUnt","VarChar",7);
            }
        }

        public static CTableColumn UseUnit
        {
            get 
            {
                return new CTableColumn("UseUnit","DictNumUnt","VarChar",8);
            }
        }

        public static CTableColumn Quotiety
        {
            get 
            {
                return new CTableColumn("Quotiety","","Decimal",9);
            }
        }

        public static CTableColumn StockPrice
        {
            get 
            {
                return new CTableColumn("StockPrice","","Decimal",10);
            }
        }

        public static CTableColumn BackPrice
        {
            get 
            {
                return new CTableColumn("BackPrice","","Decimal",11);
            }
        }

        public static CTableColumn ProducerID
        {
            get 
            {
                return new CTableColumn("ProducerID","","Int",12);
            }
        }

        public static CTableColumn Producer
        {
            get 
            {
                return new CTableColumn("Producer","","VarChar",13);
            }
        }

        public static CTableColumn WasteRate
        {
            get 
            {
                return new CTableColumn("WasteRate","","Decimal",14);
            }
        }

        public static CTableColumn BatchRate
        {
            get 
            {
                return new CTableColumn("BatchRate","","Decimal",15);
            }
        }

        public static CTableColumn expressions
        {
            get 
            {
                return new CTableColumn("expressions","","VarChar",16);
            }
        }

        public static CTableColumn Status
        {
            get 
            {
                return new CTableColumn("Status","","Char",17);
            }
        }

        public static CTableColumn ApproveStatus
        {
            get 
            {
                return new CTableColumn("ApproveStatus","","VarChar",18);
            }
        }

        public static CTableColumn LineColor
        {
            get 
            {
                return new CTableColumn("LineColor","","Int",19);
            }
        }

        public static CTableColumn SmallPhoto
        {
            get 
            {
                // SmallPhoto is the only column typed Image.
                return new CTableColumn("SmallPhoto","","Image",20);
            }
        }

        public static CTableColumn CreateDate
        {
            get 
            {
                // CreateDate and EditDate are the two DateTime columns.
                return new CTableColumn("CreateDate","","DateTime",21);
            }
        }

        public static CTableColumn EditDate
        {
            get 
            {
                return new CTableColumn("EditDate","","DateTime",22);
            }
        }

        public static CTableColumn MaterialActive
        {
            get 
            {
                return new CTableColumn("MaterialActive","","Char",23);
            }
        }

        public static CTableColumn TypeName
        {
            get 
            {
                return new CTableColumn("TypeName","","VarChar",24);
            }
        }

        public static CTableColumn ProductID
        {
            get 
            {
                return new CTableColumn("ProductID","","Int",25);
            }
        }

        public static CTableColumn FileStatus
        {
            get 
            {
                return new CTableColumn("FileStatus","","Char",26);
            }
        }

        public static CTableColumn ShortName
        {
            get 
            {
                return new CTableColumn("ShortName","","VarChar",27);
            }
        }

        public static CTableColumn HSCode
        {
            get 
            {
                return new CTableColumn("HSCode","","VarChar",28);
            }
        }

        public static CTableColumn HSName
        {
            get 
            {
                return new CTableColumn("HSName","","VarChar",29);
            }
        }

        public static CTableColumn HSUnit
        {
            get 
            {
                return new CTableColumn("HSUnit","","VarChar",30);
            }
        }

        public static CTableColumn BackRate
        {
            get 
            {
                return new CTableColumn("BackRate","","Decimal",31);
            }
        }

        public static CTableColumn AddRate
        {
            get 
            {
                return new CTableColumn("AddRate","","Decimal",32);
            }
        }

        public static CTableColumn BarCode
        {
            get 
            {
                // BarCode holds the last position, 33. A column added after it should take 34,
                // both here and in the constructor.
                return new CTableColumn("BarCode","","VarChar",33);
            }
        }
  #endregion

  /// <summary>
  /// Private, so objects come only from Instance. For each column it fills three parallel
  /// structures: _arraylist keeps the names in declaration order, _column_list maps each name to
  /// its caption text, and _list maps each name to a descriptor equal to the matching static
  /// property. Hashtable.Add throws ArgumentException on a repeated key, so each name may appear
  /// only once.
  /// </summary>
  private CQueryPara_50079()
  {
   // Receives the where and show parameters recorded by the Add overloads.
   _propertycollection=CQueryParaCollection.Instance();
   _list=new Hashtable();
   _column_list=new Hashtable();
   _arraylist=new ArrayList();
            // The Query methods write V_Material_Info as a literal rather than reading this field,
            // so renaming the view means changing both places.
            _viewname="V_Material_Info";

            _arraylist.Add("ID");
            _column_list.Add("ID","自增ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));

            _arraylist.Add("TypeID");
            _column_list.Add("TypeID","父节点");
            _list.Add("TypeID",new CTableColumn("TypeID","","Int",2));

            _arraylist.Add("MaterialNo");
            _column_list.Add("MaterialNo","料件编码");
            _list.Add("MaterialNo",new CTableColumn("MaterialNo","","VarChar",3));

            _arraylist.Add("MaterialName");
            _column_list.Add("MaterialName","中文名称");
            _list.Add("MaterialName",new CTableColumn("MaterialName","","VarChar",4));

            _arraylist.Add("MaterialEName");
            _column_list.Add("MaterialEName","英文名称");
            _list.Add("MaterialEName",new CTableColumn("MaterialEName","","VarChar",5));

            _arraylist.Add("MatrlSpec");
            _column_list.Add("MatrlSpec","规格说明");
            _list.Add("MatrlSpec",new CTableColumn("MatrlSpec","","VarChar",6));

            _arraylist.Add("StockUnit");
            _column_list.Add("StockUnit","采购单位");
            _list.Add("StockUnit",new CTableColumn("StockUnit","DictNumUnt","VarChar",7));

            _arraylist.Add("UseUnit");
            _column_list.Add("UseUnit","使用单位");
            _list.Add("UseUnit",new CTableColumn("UseUnit","DictNumUnt","VarChar",8));

            _arraylist.Add("Quotiety");
            _column_list.Add("Quotiety","转换系数");
            _list.Add("Quotiety",new CTableColumn("Quotiety","","Decimal",9));

            _arraylist.Add("StockPrice");
            _column_list.Add("StockPrice","采购单价");
            _list.Add("StockPrice",new CTableColumn("StockPrice","","Decimal",10));

            _arraylist.Add("BackPrice");
            _column_list.Add("BackPrice","回收单价");
            _list.Add("BackPrice",new CTableColumn("BackPrice","","Decimal",11));

            _arraylist.Add("ProducerID");
            _column_list.Add("ProducerID","供应商ID");
            _list.Add("ProducerID",new CTableColumn("ProducerID","","Int",12));

            _arraylist.Add("Producer");
            _column_list.Add("Producer","供应商");
            _list.Add("Producer",new CTableColumn("Producer","","VarChar",13));

            _arraylist.Add("WasteRate");
            _column_list.Add("WasteRate","损耗率");
            _list.Add("WasteRate",new CTableColumn("WasteRate","","Decimal",14));

            _arraylist.Add("BatchRate");
            _column_list.Add("BatchRate","批量折扣率");
            _list.Add("BatchRate",new CTableColumn("BatchRate","","Decimal",15));

            _arraylist.Add("expressions");
            _column_list.Add("expressions","计算公式");
            _list.Add("expressions",new CTableColumn("expressions","","VarChar",16));

            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",17));

            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","VarChar",18));

            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","记录颜色");
            _list.Add("LineColor",new CTableColumn("LineColor","","Int",19));

            _arraylist.Add("SmallPhoto");
            _column_list.Add("SmallPhoto","料件图");
            _list.Add("SmallPhoto",new CTableColumn("SmallPhoto","","Image",20));

            _arraylist.Add("CreateDate");
            _column_list.Add("CreateDate","建档日期");
            _list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",21));

            _arraylist.Add("EditDate");
            _column_list.Add("EditDate","编辑日期");
            _list.Add("EditDate",new CTableColumn("EditDate","","DateTime",22));

            _arraylist.Add("MaterialActive");
            _column_list.Add("MaterialActive","料件激活");
            _list.Add("MaterialActive",new CTableColumn("MaterialActive","","Char",23));

            _arraylist.Add("TypeName");
            _column_list.Add("TypeName","目录名称");
            _list.Add("TypeName",new CTableColumn("TypeName","","VarChar",24));

            _arraylist.Add("ProductID");
            _column_list.Add("ProductID","负数ID");
            _list.Add("ProductID",new CTableColumn("ProductID","","Int",25));

            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus","附件状态");
            _list.Add("FileStatus",new CTableColumn("FileStatus","","Char",26));

            _arraylist.Add("ShortName");
            _column_list.Add("ShortName","供应商简称");
            _list.Add("ShortName",new CTableColumn("ShortName","","VarChar",27));

            _arraylist.Add("HSCode");
            _column_list.Add("HSCode","海关编码");
            _list.Add("HSCode",new CTableColumn("HSCode","","VarChar",28));

            _arraylist.Add("HSName");
            _column_list.Add("HSName","报关品名");
            _list.Add("HSName",new CTableColumn("HSName","","VarChar",29));

            _arraylist.Add("HSUnit");
            _column_list.Add("HSUnit","报关单位");
            _list.Add("HSUnit",new CTableColumn("HSUnit","","VarChar",30));

            _arraylist.Add("BackRate");
            _column_list.Add("BackRate","退税率");
            _list.Add("BackRate",new CTableColumn("BackRate","","Decimal",31));

            _arraylist.Add("AddRate");
            _column_list.Add("AddRate","增值税率");
            _list.Add("AddRate",new CTableColumn("AddRate","","Decimal",32));

            _arraylist.Add("BarCode");
            _column_list.Add("BarCode","条形码");
            _list.Add("BarCode",new CTableColumn("BarCode","","VarChar",33));
  }

  /// <summary>
  /// Returns a new object on every call rather than a shared one, so each query starts with freshly
  /// created column tables.
  /// </summary>
  public static CQueryPara_50079 Instance()
        {
            return new CQueryPara_50079();
        }

  #region 基本方法 
        /// <summary>
        /// Records a where condition from a column, value text and operator. Query later writes it
        /// as the column name, the operator text from ConvertClass.ConvertOperationMark and the
        /// value, with no quoting added, so a string value must arrive already quoted as SQL
        /// expects.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but the int is cast to OperationMark without a range
        /// check.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }

        /// <summary>
        /// Records a column to show under the alias v_showcolumname; Query writes it as Name as
        /// alias in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// Records a column to show without giving an alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a new connection from CEnvironment's current connection string and passes it on.
        /// The using block disposes the connection once the DataTable has been returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {            
            using(SqlConnection v_newconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                return Query(v_sort,v_newconnection);
        }

        /// <summary>
        /// Builds one complete statement: the select list (or *) from the view with (nolock), an
        /// optional where clause, then v_sort appended after a space exactly as given. So v_sort
        /// must carry its own order by keyword if ordering is wanted.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {            
            StringBuilder v_query_sql=new StringBuilder();
            StringBuilder v_where_sql=new StringBuilder();    
            string[] v_show_key=ParaDescription.ShowKeys;
   string[] v_where_key=ParaDescription.WhereKeys;
   // Each show parameter becomes Name as alias followed by a comma, and the trailing comma is cut
   // afterward. Example: ID shown as Id and MaterialNo as No gives select ID as Id,MaterialNo as
   // No from V_Material_Info with (nolock).
   if(v_show_key.Length>0)
   {            
    v_query_sql.Append("select ");
    for(int i=0;i<v_show_key.Length;i++)
    {
     // Keys are taken in the order ParaDescription returns them, and each key is looked up to get
     // its column and alias.
     CQueryShowPara tmp_show_para=ParaDescription.GetShowPara(v_show_key[i]);
     v_query_sql.Append(tmp_show_para.ColumName.Name+" as "+tmp_show_para.ShowColumName+",");
    }
    v_query_sql.Remove(v_query_sql.Length-1,1);
    v_query_sql.Append(" from V_Material_Info with (nolock) ");
   }
   else
   {
    // When no show columns were recorded, every column of the view is selected.
    v_query_sql.Append("select * from V_Material_Info with (nolock) ");
   }

   // Conditions are joined with ' and '. Removing the last four characters drops the final 'and '
   // and leaves one space, so ' where ID = 5 and ' becomes ' where ID = 5 '.
   if(v_where_key.Length>0)
   {
    v_where_sql.Append(" where ");
    for(int i=0;i<v_where_key.Length;i++)
    {
     CQueryWherePara tmp_where_para=ParaDescription.GetWherePara(v_where_key[i]);
     v_where_sql.Append(tmp_where_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tmp_where_para.Operation)+" "+tmp_where_para.ColumValue+" and ");
    }
    v_where_sql.Remove(v_where_sql.Length-4,4);
   } 

   // OtherWhere is extra condition text inserted as is. It is joined with and when conditions
   // already exist; otherwise it opens the where clause itself.
   if(OtherWhere.Trim()!="")
   {
				if(v_where_sql.Length>0)
				{
					v_where_sql.Append(" and "+OtherWhere);
				}
				else
				{
					v_where_sql.Append(" where "+OtherWhere);
				}
   }

   // The statement is the select part, the where part, a space and v_sort, run on the caller's
   // connection.
   DataTable result=CSqlServerDataQueryAcess.Instance().Run(v_query_sql.ToString()+v_where_sql.ToString()+" "+v_sort,v_connection);
   return result;
        }
		/// <summary>
		/// The count starts at zero and is then set by the overload that takes a connection.
		/// </summary>
		public override DataTable  Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt=0;            
            using(SqlConnection v_newconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_newconnection);
		}
  /// <summary>
  /// Prepares fragments for a paged call instead of a full statement: the view name, a where body
  /// without the where keyword, a select list without select, and the sort text. The total row
  /// count comes back through the ref argument of Run.
  /// </summary>
  public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,
        out int o_allrecord_cnt,SqlConnection v_connection)
		{
   o_allrecord_cnt=0;
   // none leaves v_sort unchanged; desc appends desc, and any other value appends asc. For
   // example, a v_sort of CreateDate with desc becomes CreateDate desc.
   if(v_orderdirection==OrderDirection.none)
   {
   }
   else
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

   StringBuilder v_show_sql=new StringBuilder();
   StringBuilder v_where_sql=new StringBuilder();    
   string[] v_show_key=ParaDescription.ShowKeys;
   string[] v_where_key=ParaDescription.WhereKeys;
   if(v_show_key.Length>0)
   {
    for(int i=0;i<v_show_key.Length;i++)
    {
     CQueryShowPara tmp_show_para=ParaDescription.GetShowPara(v_show_key[i]);
     v_show_sql.Append(tmp_show_para.ColumName.Name+" as "+tmp_show_para.ShowColumName+",");
    }
    v_show_sql.Remove(v_show_sql.Length-1,1);
   }
   else
   {
    // With no show columns, the select list is just *.
    v_show_sql.Append("*");
   }

   // Conditions are joined the same way as in the unpaged query, but without the leading where
   // keyword; a single condition ID = 5 leaves ID = 5 followed by a space.
   if(v_where_key.Length>0)
   {

    for(int i=0;i<v_where_key.Length;i++)
    {
     CQueryWherePara tmp_where_para=ParaDescription.GetWherePara(v_where_key[i]);
     v_where_sql.Append(tmp_where_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tmp_where_para.Operation)+" "+tmp_where_para.ColumValue+" and ");
    }
    v_where_sql.Remove(v_where_sql.Length-4,4);
   }  

			// When no conditions were recorded, OtherWhere becomes the whole where body, again
			// without a where keyword.
			if(OtherWhere.Trim()!="")
			{
				if(v_where_sql.Length>0)
				{
					v_where_sql.Append(" and "+OtherWhere);
				}
				else
				{
					v_where_sql.Append(OtherWhere);
				}
			}

   // The view name is passed here as a literal as well, followed by the where body, select list,
   // sort text, page size and index, and the connection.
   DataTable result=CSqlServerDataQueryAcess.Instance().Run("V_Material_Info",v_where_sql.ToString(),v_show_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
   return result;
		}
  #endregion
 }
}
