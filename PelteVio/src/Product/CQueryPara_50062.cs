/*
 * Builds and runs SQL Server queries against the V_Product_PartsExHistory view for three columns:
 * SpecID, VersionNo and ViewVersion. Callers get an instance from Instance() and pick columns
 * through the static descriptors. They then call the Add overloads to record where conditions and
 * display columns, and finally call one of the Query overloads. The two Query(v_sort...) overloads
 * assemble a complete select statement and run it. The paged Query overloads hand the view name,
 * the column list and the condition text separately to CSqlServerDataQueryAcess, which also
 * reports the total row count.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using System.Text;
using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
    public class CQueryPara_50062 : CQueryParaBase
    {
        #region 属性定义

        /// <summary>
        /// Each getter builds a new CTableColumn on every access, holding the column name, an empty
        /// second argument, the SQL type name and an ordinal. The ordinals 1 to 3 match the
        /// descriptors the constructor stores in _list.
        /// </summary>
        public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","", "Int",1);
			}
		}

        public static CTableColumn VersionNo
		{
			get
			{
				return new CTableColumn("VersionNo","", "Int",2);
			}
		}

        public static CTableColumn ViewVersion
		{
			get
			{
				return new CTableColumn("ViewVersion","", "VarChar",3);
			}
		}

		#endregion		
		
        /// <summary>
        /// Private, so instances come only from Instance(). Each instance starts with its own empty
        /// parameter collection, so conditions and display columns added to one instance never
        /// reach another.
        /// </summary>
        private CQueryPara_50062()
		{
		     // _propertycollection collects every where and show entry passed to the Add overloads
		     // below.
		     _propertycollection = CQueryParaCollection.Instance();
 			   _list = new Hashtable();
 			   _column_list = new Hashtable();
 			   _arraylist = new ArrayList();
			   // _viewname records the view, but the Query methods also spell the view name
			   // literally in their SQL text, so renaming the view means changing both places.
			   _viewname ="V_Product_PartsExHistory";


			//add   property 
			_arraylist.Add("SpecID");
            _column_list.Add("SpecID", "产品规格ID");
            _list.Add("SpecID" ,new CTableColumn("SpecID",Convert.ToString(""), "Int",1));

			_arraylist.Add("VersionNo");
            _column_list.Add("VersionNo", "版本号");
            _list.Add("VersionNo" ,new CTableColumn("VersionNo",Convert.ToString(""), "Int",2));

			_arraylist.Add("ViewVersion");
            _column_list.Add("ViewVersion", "版本号(带修改时间)");
            _list.Add("ViewVersion" ,new CTableColumn("ViewVersion",Convert.ToString(""), "VarChar",3));			
		}
		
		
		//返回 CQueryPara_50062 的实例。

        public static CQueryPara_50062 Instance()
		{
            return new CQueryPara_50062();
        }
		///<summary>
		///添加条件
		///</summary>
		///<param name="v_columnname">列名</param>
		///<param name="v_columnvalue">列值</param>
		///<param name="v_operation">操作符</param>

        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            // Wraps column, value text and operator into a where entry. The Query methods later
            // append that entry's ColumValue to the SQL text exactly as it is stored.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        ///<summary>
		///添加条件
		///</summary>
		///<param name="v_columnname">列名</param>
		///<param name="v_columnvalue">列值</param>
		///<param name="v_operation">操作符代码</param>

        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // Same as the overload above, except the operator arrives as a numeric code and is
            // cast to OperationMark. The cast does no range check, so any int becomes a where
            // entry.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        ///<summary>
		///添加显示列
		///</summary>
		///<param name="v_columnname">显示列名</param>
		///<param name="v_showcolumname">显示列的列名(别名)</param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // Adds a display column with an alias; the Query methods write it as "Name as alias".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        ///<summary>
		///添加显示列
		///</summary>
		///<param name="v_columnname">显示列名</param>		
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }


        ///<summary>
		///按当前设定的查询条件与排序条件进行查询,以返回所有结果记录
		///</summary>
		///<param name="v_sort">排序条件</param>
		///<returns>查询结果集</returns>        
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection as soon as the inner Query returns, so the
            // caller receives only the filled DataTable.
            using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort,conn)	;
            }			
        }

        ///<summary>
		///按当前设定的查询条件与排序条件进行查询,以返回所有结果记录
		///</summary>
		///<param name="v_sort">排序条件</param>
		///<param name="v_connection">数据库连接对象</param>
		///<returns>查询结果集</returns>

        public override DataTable Query(string v_sort,SqlConnection v_connection )
        {
			    StringBuilder tsql=new StringBuilder();
                StringBuilder twherestr= new StringBuilder();
                string[] showkeys=ParaDescription.ShowKeys;
                string[] wherekeys=ParaDescription.WhereKeys;
                
                //查询字段
                if(showkeys.Length>0)
                {
                    tsql.Append("select ");
                    for(int i=0;i<showkeys.Length;i++)
                    {
                        CQueryShowPara tshowpara=ParaDescription.GetShowPara(showkeys[i]);
                        tsql.Append(tshowpara.ColumName.Name+" as "+tshowpara.ShowColumName+",");
                        }
                    tsql.Remove(tsql.Length-1,1);
                    tsql.Append(" from V_Product_PartsExHistory with (nolock) ");
                   }
                else
                {
                    // With no display entries, every view column is returned.
                    tsql.Append("select * from V_Product_PartsExHistory with (nolock) ");
                }
                
                if(wherekeys.Length>0)
                {
                    twherestr.Append(" where ");
                    for(int i=0;i<wherekeys.Length;i++)
                    {
                            CQueryWherePara twherepara=ParaDescription.GetWherePara(wherekeys[i]);
                            twherestr.Append(twherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(twherepara.Operation) +" "+twherepara.ColumValue +" and ");
                        }
                        // Dropping the last four characters removes "and " and keeps a trailing
                        // space. For example, SpecID with operator text op and value 5 becomes "
                        // where SpecID op 5 and ", then " where SpecID op 5 ". Several entries are
                        // all joined with and.
                        twherestr.Remove(twherestr.Length-4,4);
                    }
                // OtherWhere is raw condition text. It is joined with and when entries exist;
                // otherwise it opens the where clause itself.
                if(OtherWhere.Trim()!="")
                {
                    if(twherestr.Length>0)
                    {
                        twherestr.Append(" and "+this.OtherWhere);
                    }
                    else
                    {
                        twherestr.Append(" where "+this.OtherWhere);
                    }
                }
                // v_sort is appended after a single space at the very end of the statement. An
                // empty sort leaves only that trailing space.
                DataTable dt=CSqlServerDataQueryAcess.Instance().Run(tsql.ToString()+twherestr.ToString()+" "+v_sort,v_connection);
                return dt;                                   

        }

	    ///<summary>
        ///按当前设定的查询条件与排序条件进行查询,以返回指定页的结果集
		///</summary>
		///<param name="v_pagesize">每页显示记录数</param>
        ///<param name="v_pageindex">要显示的页码</param>
        ///<param name="v_sort">排序条件</param>
        ///<param name="v_orderdirection">排序方向，升序或降序</param>
        ///<param name="o_allrecord_cnt">总记录数</param>
        ///<returns>查询结果集</returns>
		public override  DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
		    // The out parameter must be assigned before the using block; the inner call resets it
		    // and then lets Run set it.
		    o_allrecord_cnt=0;
		    using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
               
                 return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
            }
		}

        ///<summary>
        ///按当前设定的查询条件与排序条件进行查询,以返回指定页的结果集
		///</summary>
		///<param name="v_pagesize">每页显示记录数</param>
        ///<param name="v_pageindex">要显示的页码</param>
        ///<param name="v_sort">排序条件</param>
        ///<param name="v_orderdirection">排序方向，升序或降序</param>
        ///<param name="o_allrecord_cnt">总记录数</param>
        ///<param name="v_connection">数据库连接对象</param>
        ///<returns>查询结果集</returns>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            o_allrecord_cnt=0;
            // The direction is appended to the sort text, so "SpecID" with desc becomes "SpecID
            // desc". With none, v_sort is passed on unchanged.
            if(v_orderdirection!=OrderDirection.none)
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
            
            StringBuilder tsql=new StringBuilder();
            StringBuilder twherestr= new StringBuilder();
            string[] showkeys=ParaDescription.ShowKeys;
            string[] wherekeys=ParaDescription.WhereKeys;
                
            //查询字段
            if(showkeys.Length>0)
            {
                // Only the column list is built here, without select or from, because Run receives
                // the view name as a separate argument.
                for(int i=0;i<showkeys.Length;i++)
                {
                    CQueryShowPara tshowpara=ParaDescription.GetShowPara(showkeys[i]);
                    tsql.Append(tshowpara.ColumName.Name+" as "+tshowpara.ShowColumName+",");
                    }
                tsql.Remove(tsql.Length-1,1);
           }
           else
           {
               tsql.Append("*");
            }
                
                if(wherekeys.Length>0)
                {
                    for(int i=0;i<wherekeys.Length;i++)
                    {
                            CQueryWherePara twherepara=ParaDescription.GetWherePara(wherekeys[i]);
                            twherestr.Append(twherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(twherepara.Operation) +" "+twherepara.ColumValue +" and ");
                        }
                        // Same trimming as in the full query, but without the " where " prefix, so
                        // the text is a bare condition list such as "SpecID op 5 ".
                        twherestr.Remove(twherestr.Length-4,4);
                    }
                if(OtherWhere.Trim()!="")
                {
                    if(twherestr.Length>0)
                    {
                        twherestr.Append(" and "+this.OtherWhere);
                    }
                    else
                    {
                        // Without where entries, OtherWhere is passed alone, again with no where
                        // keyword.
                        twherestr.Append(this.OtherWhere);
                    }
                }

                // Run takes the view name, condition text, column list, sort, page size and page
                // index, and writes the total record count back through the ref argument.
                DataTable dt=CSqlServerDataQueryAcess.Instance().Run("V_Product_PartsExHistory",twherestr.ToString(),tsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            
                
        
                return dt;                                   

        }

    }
}
