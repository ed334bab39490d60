/*
 * Builds and runs read queries against the Login_His table. Static properties return descriptors
 * for its five columns, and the constructor registers the same columns with captions, keeping
 * their order. A caller takes an object from Instance and adds conditions and display columns
 * through Add before calling Query. Query reads the show and where keys from the inherited
 * ParaDescription, combines them with OtherWhere, and runs the SQL through
 * CSqlServerDataQueryAcess. It does this either as a single statement with a caller-written sort
 * clause or as a paged request that also reports a total count.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;


namespace PelteVio.Global
{
    public class CQueryPara_3061 : CQueryParaBase
    {
  
        /// <summary>
        /// Every get creates a fresh CTableColumn with the column name, an empty second argument,
        /// the SQL type name and an ordinal. These match the entry the constructor stores in _list
        /// for that name.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 2);
            }
        }
        
        public static CTableColumn LogType
        {
            get
            {
                return new CTableColumn("LogType", "", "Int", 3);
            }
        }
        
        public static CTableColumn Computer
        {
            get
            {
                return new CTableColumn("Computer", "", "VarChar", 4);
            }
        }
        
        public static CTableColumn LogTime
        {
            get
            {
                return new CTableColumn("LogTime", "", "DateTime", 5);
            }
        }
        
        /// <summary>
        /// Private, so Instance is the only way in. For each column it adds the name to _arraylist
        /// in order, a caption to _column_list, and a CTableColumn to _list, all keyed by the
        /// column name. A repeated name would make Hashtable.Add throw.
        /// </summary>
        private CQueryPara_3061()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();			
            // The SQL in Query names Login_His directly instead of reading this field.
            _viewname = "Login_His";
			
            _arraylist.Add("ID");
            _column_list.Add("ID", "");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "用户");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 2));

            _arraylist.Add("LogType");
            _column_list.Add("LogType", "类型");
            _list.Add("LogType", new CTableColumn("LogType", "", "Int", 3));

            _arraylist.Add("Computer");
            _column_list.Add("Computer", "电脑");
            _list.Add("Computer", new CTableColumn("Computer", "", "VarChar", 4));

            _arraylist.Add("LogTime");
            _column_list.Add("LogTime", "时间");
            _list.Add("LogTime", new CTableColumn("LogTime", "", "DateTime", 5));

        }
		
		/// <summary>
		/// A new object is built on every call.
		/// </summary>
		public static CQueryPara_3061 Instance()
		{
			return new CQueryPara_3061( );
		}
		
        /// <summary>
        /// v_columnvalue is copied into the SQL text unchanged. A text or date value such as a
        /// LogTime bound must therefore arrive already quoted as SQL expects.
        /// </summary>
        public override void Add( CTableColumn v_columnname,string v_columnvalue , OperationMark v_operation )
        {
            _propertycollection.Add(CQueryWherePara.Instance( v_columnname , v_columnvalue , v_operation ));		
        }

        /// <summary>
        /// The cast to OperationMark accepts any int, even one that is not a declared member.
        /// </summary>
        public override void Add( CTableColumn v_columnname,string v_columnvalue , int v_operation )
        {
            _propertycollection.Add(CQueryWherePara.Instance( v_columnname , v_columnvalue , (OperationMark ) v_operation));		
        }

        /// <summary>
        /// Query emits ColumName.Name, 'as', and the para's ShowColumName for this entry.
        /// </summary>
        public override void Add( CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance( v_columnname , v_showcolumname) );		
        }

        /// <summary>
        /// Here the alias Query writes is whatever CQueryShowPara.Instance sets as ShowColumName.
        /// </summary>
        public override void Add(CTableColumn v_columnname )
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname) );		
        }
        
        /// <summary>
        /// Builds a connection from the environment's current connection string without opening it,
        /// and passes it to the overload below. The using block disposes it after the returned
        /// table comes back.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using ( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
            {
                 return Query( v_sort , v_connection);
            }
        }
        
        /// <summary>
        /// The finished statement is select list, optional where clause, a space, then v_sort.
        /// v_sort must be a whole clause such as 'order by LogTime desc', or empty.
        /// </summary>
        public override DataTable Query( string v_sort , SqlConnection v_connection  )
        {                       
            StringBuilder v_showcolumn = new StringBuilder(  );
            StringBuilder v_wherecolumn = new StringBuilder(  );

            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            int v_index;
            CQueryShowPara v_showpara;

            if ( v_showkeys.Length > 0 )
            {
                v_showcolumn.Append( "select " ); 

                for ( v_index =0 ;v_index < v_showkeys.Length;v_index++)
                {
                    v_showpara = ParaDescription.GetShowPara(v_showkeys[v_index]);
                    v_showcolumn.Append( v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }

                // Deletes the comma after the last column. For example, 'select OpCode as
                // U,LogTime as T,' becomes 'select OpCode as U,LogTime as T'.
                v_showcolumn.Remove( v_showcolumn.Length - 1,1);
                v_showcolumn.Append(" from Login_His with (nolock) ");
            }
            else
            {
                // If no display columns were added, all columns come back.
                v_showcolumn.Append( "select * from Login_His with (nolock) "); 
            }
            
            int v_whereindex;
            CQueryWherePara v_wherepara;

            if ( v_wherekeys.Length > 0 )
            {
                v_wherecolumn.Append( " where ");
                 
                for ( v_whereindex =0 ;v_whereindex < v_wherekeys.Length;v_whereindex++)
                {
                    v_wherepara = ParaDescription.GetWherePara( v_wherekeys[v_whereindex]);
                    // A condition is column, space, operator text from ConvertOperationMark,
                    // space, value as given, then ' and '.
                    v_wherecolumn.Append( v_wherepara.ColumName.Name 
                                          + " " 
                                          + ConvertClass.ConvertOperationMark(v_wherepara.Operation)
                                          + " "
                                          + v_wherepara.ColumValue 
                                          + " and ");
                }
                // Strips the last four characters, 'and ', leaving one trailing space. If the
                // operators come out as = and >, 'LogType = 1 and ID > 10 and ' becomes 'LogType =
                // 1 and ID > 10 '.
                v_wherecolumn.Remove( v_wherecolumn.Length -4,4);			
            }
           
            // OtherWhere from the base class is raw SQL. It follows the built conditions after '
            // and ', or starts the where clause when nothing was built. A blank value is skipped.
            if ( OtherWhere.Trim() != "" )
			{
				if ( v_wherecolumn.Length > 0 )
				{
					v_wherecolumn.Append(" and " + OtherWhere );
				}
				else
				{
					v_wherecolumn.Append(" where " + OtherWhere);
				}
			}

            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run(v_showcolumn.ToString() + v_wherecolumn.ToString() + " " + v_sort,v_connection);
            return v_datatable;
        }
        
        
        /// <summary>
        /// The out count is assigned 0 up front because C# requires it to be set before returning.
        /// The inner overload then sets it again.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {            
            o_allrecord_cnt = 0;
            using ( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
            {				
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt,v_connection );
            }
        }        
        
        /// <summary>
        /// Paged form. It never builds a full statement; instead it passes the table name, a where
        /// condition with no keyword, the column list, the sort, page size and page index
        /// separately to the paging Run.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection )
        {            
            o_allrecord_cnt = 0;
            // Adds the direction to the sort text. 'LogTime' becomes 'LogTime desc' for desc,
            // 'LogTime asc' for any direction other than none, and stays 'LogTime' for none.
            if ( v_orderdirection != OrderDirection.none)
            {
                if ( v_orderdirection == OrderDirection.desc )
                {
                    v_sort += " desc";   
                }
                else
                {
                    v_sort += " asc";   
                }
            }

            StringBuilder v_showcolumn = new StringBuilder(  );
            StringBuilder v_wherecolumn = new StringBuilder(  );

            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            int v_index;
            CQueryShowPara v_showpara;

            if ( v_showkeys.Length > 0 )
            {                
                for ( v_index =0 ;v_index < v_showkeys.Length;v_index++)
                {
                    v_showpara = ParaDescription.GetShowPara(v_showkeys[v_index]);
                    v_showcolumn.Append( v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showcolumn.Remove( v_showcolumn.Length - 1,1);
            }
            else
            {
                // No display columns are sent as '*'.
                v_showcolumn.Append( "*"); 
            }
            
            int v_whereindex;
            CQueryWherePara v_wherepara;

            if ( v_wherekeys.Length > 0 )
            {                
                for ( v_whereindex =0 ;v_whereindex < v_wherekeys.Length;v_whereindex++)
                {
                    v_wherepara = ParaDescription.GetWherePara( v_wherekeys[v_whereindex]);
                    v_wherecolumn.Append( v_wherepara.ColumName.Name 
                                          + " " 
                                          + ConvertClass.ConvertOperationMark(v_wherepara.Operation)
                                          + " "
                                          + v_wherepara.ColumValue 
                                          + " and ");
                }
                v_wherecolumn.Remove( v_wherecolumn.Length -4,4);			
            }
            
            if ( OtherWhere.Trim() != "" )
			{
				if ( v_wherecolumn.Length > 0 )
				{
					v_wherecolumn.Append(" and " + OtherWhere );
				}
				else
				{
					// OtherWhere goes in without 'where', matching the keyword-free condition text
					// this overload passes to Run.
					v_wherecolumn.Append(OtherWhere);
				}
			}
			
            // o_allrecord_cnt enters by ref as 0, and the caller receives whatever Run leaves in
            // it.
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run("Login_His",v_wherecolumn.ToString(),v_showcolumn.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return v_datatable;
        }        
    }
}
