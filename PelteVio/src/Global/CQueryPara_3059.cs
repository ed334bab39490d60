/*
 * Builds and runs read queries against v_UserInfoSchema. The constructor only sets the view name
 * and creates empty collections, so it registers no columns and offers no column descriptors;
 * callers pass their own CTableColumn values to Add. After Instance, Add calls record conditions
 * and display columns. Query then reads the keys from the inherited ParaDescription, adds
 * OtherWhere, and runs the result through CSqlServerDataQueryAcess either as one statement or as a
 * paged request.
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
	/// <summary>
	/// CQueryPara_3059 查询参数对象（虚表）
	/// </summary>
	public class CQueryPara_3059 : CQueryParaBase
	{
        /// <summary>
        /// Private, so Instance is the only way to create the object. _arraylist, _column_list and
        /// _list are created but left empty.
        /// </summary>
        private CQueryPara_3059()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();	
            // Query writes the view name literally into its SQL rather than reading this field.
            _viewname = "v_UserInfoSchema";
            
        }
		/// <summary>
		/// Returns a new object on every call rather than a shared one.
		/// </summary>
		public static CQueryPara_3059 Instance()
		{
			return new CQueryPara_3059( );
		}
		/// <summary>
		/// 将查询条件加入到查询参数对象中
		/// </summary>
        public override void Add( CTableColumn v_columnname,string v_columnvalue , OperationMark v_operation )
        {
            // The value string ends up in the SQL exactly as given, so quotes for text or dates
            // must be part of it.
            _propertycollection.Add(CQueryWherePara.Instance( v_columnname , v_columnvalue , v_operation ));		
        }
        /// <summary>
        /// 将查询条件加入到查询参数对象中
        /// </summary>
        public override void Add( CTableColumn v_columnname,string v_columnvalue , int v_operation )
        {
            // Any int is accepted by the cast, whether or not it names a member of OperationMark.
            _propertycollection.Add(CQueryWherePara.Instance( v_columnname , v_columnvalue , (OperationMark ) v_operation));		
        }
        /// <summary>
        /// 将显示列加入到查询参数对象中
        /// </summary>
        public override void Add( CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance( v_columnname , v_showcolumname) );		
        }
        /// <summary>
        /// 将显示列加入到查询参数对象中
        /// </summary>
        public override void Add(CTableColumn v_columnname )
        {
            // Query writes ColumName.Name followed by 'as' and ShowColumName, so here the alias is
            // whatever CQueryShowPara.Instance assigns.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname) );		
        }
        
        /// <summary>
        /// The connection is created from the current environment's connection string but not
        /// opened here. It is passed to the overload below and disposed when the using block ends,
        /// after the table is returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using ( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
            {
                 return Query( v_sort , v_connection);
            }
        }
        
        /// <summary>
        /// Produces select list, optional where clause, then v_sort after one space, all in a
        /// single statement. v_sort must therefore be a complete clause such as 'order by ID', or
        /// empty.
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

                // Cuts the final comma. For example, 'select A as X,B as Y,' becomes 'select A as
                // X,B as Y'.
                v_showcolumn.Remove( v_showcolumn.Length - 1,1);
                v_showcolumn.Append(" from v_UserInfoSchema with (nolock) ");
            }
            else
            {
                // Without display columns, all columns of the view are selected.
                v_showcolumn.Append( "select * from v_UserInfoSchema with (nolock) "); 
            }
            
            int v_whereindex;
            CQueryWherePara v_wherepara;

            if ( v_wherekeys.Length > 0 )
            {
                v_wherecolumn.Append( " where ");
                 
                for ( v_whereindex =0 ;v_whereindex < v_wherekeys.Length;v_whereindex++)
                {
                    v_wherepara = ParaDescription.GetWherePara( v_wherekeys[v_whereindex]);
                    // Each condition is column, operator text, and the raw value, with ' and '
                    // after it.
                    v_wherecolumn.Append( v_wherepara.ColumName.Name 
                                          + " " 
                                          + ConvertClass.ConvertOperationMark(v_wherepara.Operation)
                                          + " "
                                          + v_wherepara.ColumValue 
                                          + " and ");
                }
                // Drops the closing 'and ' and keeps the space before it. With two conditions, 'a
                // = 1 and b = 2 and ' ends as 'a = 1 and b = 2 '.
                v_wherecolumn.Remove( v_wherecolumn.Length -4,4);			
            }
           
            // OtherWhere is added with ' and ' after built conditions, or opens the where clause
            // when there are none. If it is blank after trimming, it adds nothing.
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
        /// The out value is assigned 0 so the method compiles and always returns a defined count.
        /// The inner call then assigns it again.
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
        /// Paged form. It passes the view name, a where condition without the keyword, the column
        /// list, the sort, page size and page index separately to the paging Run overload.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection )
        {            
            o_allrecord_cnt = 0;
            // none leaves v_sort as given, desc appends ' desc', and every other direction appends
            // ' asc'. For example, 'ID' with desc becomes 'ID desc'.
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
                // An empty show list is sent as '*'.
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
					// The condition text for the paged Run carries no 'where' keyword, so
					// OtherWhere is added bare.
					v_wherecolumn.Append(OtherWhere);
				}
			}
			
            // The count starts at 0 and is handed over by ref. The caller sees whatever Run writes
            // there.
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run("v_UserInfoSchema",v_wherecolumn.ToString(),v_showcolumn.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return v_datatable;
        }        
	}
}
