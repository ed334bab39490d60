/*
 * Describes the 11 columns of Sys_Modules and builds SQL SELECT queries on it from registered
 * display columns and filter conditions. An object from Instance collects parameters through the
 * Add overloads, and OtherWhere can supply extra condition text. The unpaged Query builds and runs
 * a full statement string. The paged Query passes a column-list fragment, a condition fragment,
 * sort text and the table name to a paging Run call that fills a record count. The overloads
 * without a connection argument open one and delegate.
 */
using System ; 
using System.Data ;
using System.Text ;
using EvlaRa.DataLib ; 
using EvlaRa.WebAppPlat ;
using System.Data.SqlClient ; 
namespace PelteVio.Common
{
    public class CQueryPara_270072 : CQueryParaBase
    { 
       /// <summary>
       /// Every read creates a new CTableColumn from name, second text argument, SQL type name and
       /// 1-based position. These values must match the corresponding _list entry in the
       /// constructor.
       /// </summary>
       public static CTableColumn ModuleID { get { return new CTableColumn("ModuleID","","Int",1) ; } }
       public static CTableColumn ParentID { get { return new CTableColumn("ParentID","","Int",2) ; } }
       public static CTableColumn ModuleName { get { return new CTableColumn("ModuleName","","VarChar",3) ; } }
       public static CTableColumn ModuleType { get { return new CTableColumn("ModuleType","","Int",4) ; } }
       public static CTableColumn DllName { get { return new CTableColumn("DllName","","VarChar",5) ; } }
       public static CTableColumn ParentClass { get { return new CTableColumn("ParentClass","","VarChar",6) ; } }
       public static CTableColumn AlignType { get { return new CTableColumn("AlignType","","Int",7) ; } }
       /// <summary>
       /// PowerType is the only column in this class with a non-empty second argument.
       /// </summary>
       public static CTableColumn PowerType { get { return new CTableColumn("PowerType","DictPower","Int",8) ; } }
       public static CTableColumn SortID { get { return new CTableColumn("SortID","","Int",9) ; } }
       public static CTableColumn Summary { get { return new CTableColumn("Summary","","VarChar",10) ; } }
       public static CTableColumn Status { get { return new CTableColumn("Status","","Char",11) ; } }
       /// <summary>
       /// Private constructor reached only through Instance. For every column, in position order,
       /// it adds the name to _arraylist, the caption to _column_list and a CTableColumn to _list.
       /// Hashtable.Add throws on a duplicate key, so names must be unique.
       /// </summary>
       private CQueryPara_270072()
       {
         _propertycollection = CQueryParaCollection.Instance();
         _list = new System.Collections.Hashtable() ;
         _column_list = new System.Collections.Hashtable() ;
         _arraylist = new System.Collections.ArrayList() ;
         // The same table name is also written literally in both Query builders.
         _viewname = @"Sys_Modules";
         _arraylist.Add(@"ModuleID");
         _column_list.Add(@"ModuleID",@"模块ID");
         _list.Add(@"ModuleID",new CTableColumn("ModuleID","","Int",1));
         _arraylist.Add(@"ParentID");
         _column_list.Add(@"ParentID",@"父ID");
         _list.Add(@"ParentID",new CTableColumn("ParentID","","Int",2));
         _arraylist.Add(@"ModuleName");
         _column_list.Add(@"ModuleName",@"模块名称");
         _list.Add(@"ModuleName",new CTableColumn("ModuleName","","VarChar",3));
         _arraylist.Add(@"ModuleType");
         _column_list.Add(@"ModuleType",@"模块类型");
         _list.Add(@"ModuleType",new CTableColumn("ModuleType","","Int",4));
         _arraylist.Add(@"DllName");
         _column_list.Add(@"DllName",@"Dll文件名");
         _list.Add(@"DllName",new CTableColumn("DllName","","VarChar",5));
         _arraylist.Add(@"ParentClass");
         _column_list.Add(@"ParentClass",@"父容器类名");
         _list.Add(@"ParentClass",new CTableColumn("ParentClass","","VarChar",6));
         _arraylist.Add(@"AlignType");
         _column_list.Add(@"AlignType",@"对齐方式");
         _list.Add(@"AlignType",new CTableColumn("AlignType","","Int",7));
         _arraylist.Add(@"PowerType");
         _column_list.Add(@"PowerType",@"所属权限模块");
         _list.Add(@"PowerType",new CTableColumn("PowerType","DictPower","Int",8));
         _arraylist.Add(@"SortID");
         _column_list.Add(@"SortID",@"排序号");
         _list.Add(@"SortID",new CTableColumn("SortID","","Int",9));
         _arraylist.Add(@"Summary");
         _column_list.Add(@"Summary",@"备注");
         _list.Add(@"Summary",new CTableColumn("Summary","","VarChar",10));
         _arraylist.Add(@"Status");
         _column_list.Add(@"Status",@"");
         _list.Add(@"Status",new CTableColumn("Status","","Char",11));
       }
       /// <summary>
       /// Each call constructs a new object; nothing is cached.
       /// </summary>
       public static CQueryPara_270072 Instance() 
       { 
          return new CQueryPara_270072(); 
       }
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
             _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation)); 
        }
        /// <summary>
        /// The int is cast to OperationMark without any range check, so an undefined number passes
        /// through to ConvertOperationMark unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
             _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation)); 
        }
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
             _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname)); 
        }
        public override void Add(CTableColumn v_columnname)
        {
             _propertycollection.Add(CQueryShowPara.Instance(v_columnname)); 
        }
        /// <summary>
        /// The connection lives only for this call; the using block disposes it once the DataTable
        /// is returned.
        /// </summary>
        public override DataTable Query(string v_sort )
        {
            using(SqlConnection con=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
               return Query(v_sort,con);
            }
        }
        /// <summary>
        /// Concatenates the select list, WHERE conditions and sort text into one statement and runs
        /// it on the caller's connection.
        /// </summary>
        public override DataTable Query( string v_sort,SqlConnection v_connection)
        {
            StringBuilder showsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
            string[] showkeys=ParaDescription.ShowKeys;
            string[] wherekeys=ParaDescription.WhereKeys;
            int i;
            CQueryShowPara showpara;
            if(showkeys.Length>0)
            {
               showsql.Append("select ");
               for(i=0;i<showkeys.Length;i++)
               {
                  showpara=ParaDescription.GetShowPara(showkeys[i]);
                  showsql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
               }
               showsql.Remove(showsql.Length-1,1);
              // Removes the last comma from the column list and adds FROM with the nolock table
              // hint. An empty show list takes the else branch instead.
              showsql.Append(" from Sys_Modules with (nolock) ");
            }
            else
            {
                showsql.Append("select * from Sys_Modules with (nolock) ");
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
                   // The condition value is copied in verbatim after the operator text, so string
                   // values must arrive already quoted.
                   wheresql.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
               }
               // Removes "and " from the final " and "; for example, " where ParentID = 0 and "
               // becomes " where ParentID = 0 ".
               wheresql.Remove(wheresql.Length-4,4);
            }
            // OtherWhere is attached with "and" after existing conditions, or starts the clause
            // with "where" when there are none.
            if(this.OtherWhere.Trim()!="")
            {
               if(wheresql.Length>0)
                  wheresql.Append(" and "+this.OtherWhere);
               else
                  wheresql.Append(" where "+this.OtherWhere);
            }
            // No ORDER BY is added, so v_sort must contain the complete ordering clause or be
            // empty.
            dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showsql.ToString()+wheresql.ToString()+" "+v_sort,v_connection);
			return dt;
        }
        /// <summary>
        /// The out count is set to 0 first because C# requires it to be assigned on every path.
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
        /// Produces keyword-free fragments and lets the paging Run overload combine them and set
        /// the total count.
        /// </summary>
        public override DataTable Query( int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt,SqlConnection v_connection)
        {
   		    o_allrecord_cnt=0;
            // For example, "SortID" with asc becomes "SortID asc". With none, the text is left
            // unchanged.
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
                // "*" stands for all columns, since this method never writes SELECT.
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
               // Removes the final "and " exactly as in the unpaged query.
               wheresql.Remove(wheresql.Length-4,4);
            }
            // Without other conditions, OtherWhere becomes the whole fragment, without "where".
            if(this.OtherWhere.Trim()!="")
            {
               if(wheresql.Length>0)
                  wheresql.Append(@" and "+this.OtherWhere);
               else
                  wheresql.Append(this.OtherWhere);
            }
            // o_allrecord_cnt is passed by ref so Run can overwrite the preset 0 before it reaches
            // the caller.
            dt =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Sys_Modules",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
        }
     }
}
