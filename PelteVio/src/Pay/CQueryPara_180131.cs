/*
 * Maps the five-column view V_UserSysOption (ID, OpitonId, OptionValue, OptionDesc, SortId) into
 * the EvlaRa query model and queries it. Instance calls the private constructor, which records
 * each column three ways: in order in _arraylist, name to description in _column_list, and name to
 * CTableColumn in _list. The Add overloads put display or filter entries into _propertycollection.
 * Each Query overload reads ParaDescription's ShowKeys and WhereKeys, turns them into SQL text and
 * runs it through CSqlServerDataQueryAcess. Two overloads open their own connection and forward to
 * the two that take one, returning either a whole result or a single page with a total count.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 
using System.Collections;
using EvlaRa.WebAppPlat; 
using EvlaRa.DataLib; 
using System.Text; 
using DataComponent.SqlServer; 

namespace PelteVio.Pay
{
	//查询参数对象
	public class CQueryPara_180131 : EvlaRa.DataLib.CQueryParaBase 
	{
		/// <summary>
		/// ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  ID
		{
			get
			{
				// The last argument, an ordinal running from 1 to 5 across this class, equals the
				// column's position in the constructor. Each access returns a new CTableColumn
				// rather than the one kept in _list.
				return new EvlaRa.DataLib.CTableColumn("ID","", "Int",1);
			}
		}		  
						
		/// <summary>
		/// 参数编号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  OpitonId
		{
			get
			{
				// OpitonId is spelled identically here, as the _list key and as the Name written
				// into SQL. Changing the spelling in only one of those places would make them
				// disagree.
				return new EvlaRa.DataLib.CTableColumn("OpitonId","", "VarChar",2);
			}
		}		  
						
		/// <summary>
		/// 值
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  OptionValue
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OptionValue","", "VarChar",3);
			}
		}		  
						
		/// <summary>
		/// 描述
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  OptionDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OptionDesc","", "VarChar",4);
			}
		}		  
						
		/// <summary>
		/// SortId
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  SortId
		{
			get
			{
				// SortId is an Int column like ID. In the paged Query, passing "SortId" as v_sort
				// with asc yields the ordering text "SortId asc".
				return new EvlaRa.DataLib.CTableColumn("SortId","", "Int",5);
			}
		}		  
			
		/// <summary>
		///构造函数
		/// </summary>
		private CQueryPara_180131()
		{
			//初始化查询集合
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			//列名称||数据表达对象
			_list = new Hashtable();
			//列名称||列描述
			_column_list = new Hashtable();
			//数据表达列
			_arraylist = new System.Collections.ArrayList();
			
			//指定对应视图名称
			_viewname = "V_UserSysOption";
								
			//-------------------------------------------------
			//第1列，列名：ID，描述: ID, 类型: Int
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("ID");
			//列名称||列描述
			_column_list.Add("ID", "ID");
			//列名称||数据表达对象	
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","", "Int",1));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第2列，列名：OpitonId，描述: 参数编号, 类型: VarChar
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("OpitonId");
			//列名称||列描述
			_column_list.Add("OpitonId", "参数编号");
			//列名称||数据表达对象	
			_list.Add("OpitonId",new EvlaRa.DataLib.CTableColumn("OpitonId","", "VarChar",2));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第3列，列名：OptionValue，描述: 值, 类型: VarChar
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("OptionValue");
			//列名称||列描述
			_column_list.Add("OptionValue", "值");
			//列名称||数据表达对象	
			_list.Add("OptionValue",new EvlaRa.DataLib.CTableColumn("OptionValue","", "VarChar",3));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第4列，列名：OptionDesc，描述: 描述, 类型: VarChar
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("OptionDesc");
			//列名称||列描述
			_column_list.Add("OptionDesc", "描述");
			//列名称||数据表达对象	
			_list.Add("OptionDesc",new EvlaRa.DataLib.CTableColumn("OptionDesc","", "VarChar",4));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第5列，列名：SortId，描述: SortId, 类型: Int
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("SortId");
			//列名称||列描述
			_column_list.Add("SortId", "SortId");
			//列名称||数据表达对象	
			_list.Add("SortId",new EvlaRa.DataLib.CTableColumn("SortId","", "Int",5));
			//------------------------------------------------- 
				
		}
		
		/// <summary>
		///构造函数
		/// </summary>
		public static CQueryPara_180131 Instance()
		{
			// Builds a new instance on each call. The private constructor makes this the only
			// entry point.
			return new CQueryPara_180131();
		}
		/// <summary>
		///查询参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">逻辑运营式</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation) 
		{
	       // Wraps the column, the raw value text and the operator into a CQueryWherePara and
	       // appends it to _propertycollection. The Query methods write each where entry as "name
	       // operator value".
	       _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		///查询参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">逻辑运营式</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation) 
		{
	       // Integer variant of the filter Add. The int is cast to OperationMark without any range
	       // check, so an undefined number passes through unchanged.
	       _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		
		/// <summary>
		///查询参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">列显示值</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname) 
		{
	       // Queues a display entry. Its alias becomes the text after "as" in the generated select
	       // list.
	       _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}		

		/// <summary>
		///查询参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname) 
		{
	       // With no alias given, the select list is still written as "name as ShowColumName", so
	       // CQueryShowPara decides which alias appears.
	       _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		///查询
		/// </summary>
		/// <param name="v_sort">排序</param> 
		public override System.Data.DataTable Query(string v_sort)
		{
			// Creates a connection per call from CEnvironment's connection string. The using block
			// disposes it after the inner Query has produced the table.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return  Query(v_sort,v_connection);
			}
		}
		/// <summary>
		///查询
		/// </summary>
		/// <param name="v_sort">排序</param> 
		/// <param name="v_connection">数据连接</param> 
	    public override DataTable  Query(string v_sort,SqlConnection v_connection)
        {
				
		    StringBuilder v_select = new StringBuilder();
            StringBuilder v_where = new StringBuilder(); 

			string[] v_shows = ParaDescription.ShowKeys;
			string[] v_wheres = ParaDescription.WhereKeys;
			

			if (v_shows.Length > 0)
           {
            v_select.Append("select ");
				   
			for (int i = 0; i < v_shows.Length; i++)
               {
                  //获取 愿意集合		
                  EvlaRa.DataLib.CQueryShowPara v_column = ParaDescription.GetShowPara(v_shows[i]);           
                  // For OptionDesc shown as D, the loop appends "OptionDesc as D,". After the
                  // trailing comma is removed, " from V_UserSysOption with (nolock) " follows.
                  v_select.Append(v_column.ColumName.Name + " as " + v_column.ShowColumName + ",");
               }
                    //删除最后的,号
                    v_select.Remove(v_select.Length - 1, 1); 
                    v_select.Append(" from V_UserSysOption with (nolock) ");

               }
				
            else
                    v_select.Append("select * from V_UserSysOption with (nolock) ");



			if (v_wheres.Length > 0)
            {
                v_where.Append(" where "); 

		        for(int i=0;i<v_wheres.Length;i++) 
                {
                    //获取 愿意集合		
                    EvlaRa.DataLib.CQueryWherePara v_column = ParaDescription.GetWherePara(v_wheres[i]);
		   

                    // For OptionValue with the value text '1' and an operator rendered as "=", the
                    // builder holds " where OptionValue = '1' and ". Dropping the last 4
                    // characters leaves " where OptionValue = '1' ". The quotes come from the
                    // caller, not from this code.
                    v_where.Append(v_column.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_column.Operation) + " " + v_column.ColumValue + " and ");

                }
                //删除最后的 and 号
                v_where.Remove(v_where.Length - 4, 4);
             }
				 
							
			    // If OtherWhere has text after trimming, it is appended as given: after " and "
			    // when filters exist, or after " where " when none do. OtherWhere must not be
			    // null.
			    if (OtherWhere.Trim() != "" )
                {
                    if (v_where.Length > 0)
                        v_where.Append(" and " + OtherWhere);
                    else
                        v_where.Append(" where " + OtherWhere);
                }	
				
        // v_sort follows the where text after a single space with nothing added, so callers supply
        // the full ordering clause or an empty string.
        return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_select.ToString() + v_where.ToString() + " " + v_sort,v_connection);
 
        }
		/// <summary>
		///查询
		/// </summary>
		/// <param name="v_pagesize">页尺寸</param> 
		/// <param name="v_pageindex">当前页几</param> 
		/// <param name="v_sort">排序</param> 
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总量</param> 
		public override System.Data.DataTable Query(System.Int32 v_pagesize,System.Int32 v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection ,out System.Int32 o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return  Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		///查询
		/// </summary>
		/// <param name="v_pagesize">页尺寸</param> 
		/// <param name="v_pageindex">当前页几</param> 
		/// <param name="v_sort">排序</param> 
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总量</param> 
		/// <param name="v_connection">数据连接</param> 
        public override DataTable Query(System.Int32 v_pagesize,System.Int32 v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection ,out System.Int32 o_allrecord_cnt,SqlConnection v_connection)
        {
			// Assigned before the ref call below, because C# requires a ref argument to be
			// definitely assigned and an out parameter starts unassigned.
			o_allrecord_cnt = 0;
			
			//排序
		    if (v_orderdirection != OrderDirection.none)
            {
                // Any direction other than none or desc is written as " asc". So "SortId" becomes
                // "SortId asc" or "SortId desc", and with none it stays plain "SortId".
                if (v_orderdirection == OrderDirection.desc)
                    v_sort = v_sort + " desc";
                else
                    v_sort = v_sort + " asc";
            }
					
		    StringBuilder v_select = new StringBuilder();
            StringBuilder v_where =  new StringBuilder(); 

			string[] v_shows = ParaDescription.ShowKeys;
			string[] v_wheres = ParaDescription.WhereKeys;
			

			if (v_shows.Length > 0)
            {
			for (int i = 0; i < v_shows.Length; i++)
               {
                   //获取 愿意集合		
                   EvlaRa.DataLib.CQueryShowPara v_column =  ParaDescription.GetShowPara(v_shows[i]);           
                   // The paged path builds only "name as alias" pairs, with no select keyword and
                   // no from clause. "*" is used when there are no show entries.
                   v_select.Append(v_column.ColumName.Name + " as "+ v_column.ShowColumName + ",");
               }
                    //删除最后的,号
               v_select.Remove(v_select.Length - 1, 1); 

                 }    
            else
                    v_select.Append("*");


					
			if (v_wheres.Length > 0)
            {
		         for(int i=0;i<v_wheres.Length;i++) 
                 {
                    //获取 愿意集合		
                    EvlaRa.DataLib.CQueryWherePara v_column = ParaDescription.GetWherePara(v_wheres[i]);
                    v_where.Append(v_column.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_column.Operation) + " " + v_column.ColumValue + " and ");
                 }
                        //删除最后的 and 号
                        v_where.Remove(v_where.Length - 4, 4);
                   
		     } 
				 				
			    // When OtherWhere is the only condition it is appended without a "where" keyword,
			    // matching the keyword-free filter fragment built above.
			    if (OtherWhere.Trim() != "" )
                {
                    if (v_where.Length > 0)
                        v_where.Append(" and " + OtherWhere);
                    else
                        v_where.Append(OtherWhere);
                }	
					
        // Hands the view name and the bare fragments to Run, together with the sort, the paging
        // values and the caller's connection. o_allrecord_cnt goes by ref.
        return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_UserSysOption",v_where.ToString(),v_select.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

        }
   }
}
