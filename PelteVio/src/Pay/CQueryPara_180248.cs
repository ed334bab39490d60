/*
 * Builds view queries from caller-supplied parameters in the same form as CQueryPara_180135, but
 * without any column descriptors. No static column properties are declared and the constructor
 * registers no columns, so callers must build their own CTableColumn objects before passing them
 * to Add. The Query overloads build SQL from the parameters reported by ParaDescription. They
 * either run a complete statement directly or hand fragments to the paged Run overload. In both
 * cases the view name is fixed text inside the methods.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
    /// <summary>
    /// 查询条件类,动态查询和视图方式查询参数对象的属性集合对象
    /// </summary>
    public class CQueryPara_180248 : CQueryParaBase
    {
        /// <summary>
		/// 视图查询条件类默认构造函数，此函数初始化各基础的变量集合对象，设置视图基表名称等
		/// </summary>
		private CQueryPara_180248()
		{		
            // The collections are created but left empty, since this class registers no columns.
            // _viewname is not read by the Query overloads below.
            _propertycollection=CQueryParaCollection.Instance();
						
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_viewname="";		
		}


		/// <summary>
		/// 创建数据库0设置视图8查询参数对象。
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_180248 Instance()
		{
			// Each call returns a new object, and the private constructor makes this the only way
			// to create one.
			return new CQueryPara_180248();
		}


		/// <summary>
		/// 间接创建数据库0视图8查询查询参数对象。
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">运算符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Filter condition: the value is later written into the SQL text unchanged, so quoting
			// text and date values is the caller's job.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 间接创建数据库0视图8查询查询参数对象。
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">运算符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The cast does not validate the integer, so any value is passed on as an
			// OperationMark.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// 间接创建数据库0视图8查询返回参数对象。
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_showcolumname">前台显示名称</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Result column: the label becomes the alias after as in the generated select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 间接创建数据库0视图8查询返回参数对象。
		/// </summary>
		/// <param name="v_columnname">字段名称,返回字段名称为默认的设置名称</param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 无分页返回视图数据对象
		/// </summary>
		/// <param name="v_sort">排序字段</param>
		/// <returns>数据对象</returns>
		public override DataTable Query(string v_sort)
		{    
            // A new connection from CEnvironment's current connection string is disposed when the
            // inner Query returns. It is not opened in this method.
            using(SqlConnection conn= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
			    return this.Query(v_sort,conn);
            }
		}

        /// <summary>
		/// 无分页返回视图数据对象
		/// </summary>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_connection">SQLSERVER连接对象</param>
		/// <returns>数据对象</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder m_sb=new StringBuilder();  
			StringBuilder m_sb_where=new StringBuilder(); 
			string[] m_array_show=ParaDescription.ShowKeys;
			string[] m_array_where=ParaDescription.WhereKeys;
			
			if(m_array_show.Length>0)
			{
				m_sb.Append("select ");
				for(int i=0;i<m_array_show.Length;i++)
				{
					CQueryShowPara m_QueryShowPara=ParaDescription.GetShowPara(m_array_show[i]);
					m_sb.Append(m_QueryShowPara.ColumName.Name+" as "+m_QueryShowPara.ShowColumName+","); 
				}
				// Removes the trailing comma left by the loop before the from text is appended.
				m_sb.Remove(m_sb.Length-1,1);
				m_sb.Append(" from  with (nolock) "); 
			} 
			else
			{
				// The from text is a literal in this method, and _viewname plays no part in it.
				m_sb.Append("select * from  with (nolock) ");
			}    
			if(m_array_where.Length>0)
			{
				m_sb_where.Append(" where "); 
				for(int i=0;i<m_array_where.Length;i++)
				{										
					CQueryWherePara m_QueryWherePara=ParaDescription.GetWherePara(m_array_where[i]);
					m_sb_where.Append(m_QueryWherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(m_QueryWherePara.Operation)+" "+m_QueryWherePara.ColumValue+" and "); 	
				}
				// Removing four of the five characters of the last " and " leaves a single
				// trailing space before OtherWhere or the sort text.
				m_sb_where.Remove(m_sb_where.Length-4,4);
			} 
			if(OtherWhere.Trim()!="") 
			{
				if(m_sb_where.Length>0)
				{
					m_sb_where.Append(" and "+OtherWhere); 
				}
				else
				{
					// OtherWhere is raw SQL and opens the where clause when no conditions were
					// added. It must not be null, since Trim is called on it.
					m_sb_where.Append(" where "+OtherWhere); 
				}
			}
			// v_sort is added after one space exactly as given, so the caller supplies the whole
			// ordering clause or nothing.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(m_sb.ToString()+m_sb_where.ToString()+" "+v_sort,v_connection);
			return dt;
		}

		/// <summary>
		/// 返回视图分页数据对象
		/// </summary>
		/// <param name="v_pagesize">每页显示记录数</param>
		/// <param name="v_pageindex">显示的页码</param>
		/// <param name="v_sort">排序字段名称</param>
		/// <param name="v_orderdirection">排序方式(none,asc,desc)值0、1、2</param>
		/// <param name="o_allrecord_cnt">返回查询的总的记录数</param>
		/// <returns>返回查询的数据集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{		
			// Assigned before the call, then assigned again by the inner overload.
			o_allrecord_cnt=0;
            using(SqlConnection conn= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
			    return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
            }
		}

        /// <summary>
		/// 返回视图分页数据对象
		/// </summary>
		/// <param name="v_pagesize">每页显示记录数</param>
		/// <param name="v_pageindex">显示的页码</param>
		/// <param name="v_sort">排序字段名称</param>
		/// <param name="v_orderdirection">排序方式(none,asc,desc)值0、1、2</param>
		/// <param name="o_allrecord_cnt">返回查询的总的记录数</param>
		/// <param name="v_connection">SQLSERVER连接对象</param>
		/// <returns>返回查询的数据集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{		
			o_allrecord_cnt=0;
			// For desc, a sort of CreateTime becomes CreateTime desc. For asc it becomes
			// CreateTime asc, and none leaves v_sort as it was.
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
			StringBuilder m_sb=new StringBuilder();  
			StringBuilder m_sb_where=new StringBuilder(); 
			string[] m_array_show=ParaDescription.ShowKeys;
			string[] m_array_where=ParaDescription.WhereKeys;
			
			if(m_array_show.Length>0)
			{
				for(int i = 0;i < m_array_show.Length; i++)
				{
					CQueryShowPara m_QueryShowPara=ParaDescription.GetShowPara(m_array_show[i]);
					m_sb.Append(m_QueryShowPara.ColumName.Name+" as "+m_QueryShowPara.ShowColumName+","); 
				}
				m_sb.Remove(m_sb.Length-1,1);
			}
			else
			{
				// Only the column list is produced here, with * when no result columns were added,
				// because Run takes the column, filter and sort fragments separately.
				m_sb.Append("*"); 
			} 
			if(m_array_where.Length>0)
			{
				for(int i=0;i<m_array_where.Length;i++)
				{										
					CQueryWherePara m_QueryWherePara=ParaDescription.GetWherePara(m_array_where[i]);
					m_sb_where.Append(m_QueryWherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(m_QueryWherePara.Operation)+" "+m_QueryWherePara.ColumValue+" and "); 	
				}
				m_sb_where.Remove(m_sb_where.Length-4,4);
			} 
			if(OtherWhere.Trim()!="") 
			{
				if(m_sb_where.Length>0)
				{
					m_sb_where.Append(" and "+OtherWhere); 
				}
				else
				{
					// No where keyword is written on this path, so OtherWhere alone becomes the
					// filter fragment.
					m_sb_where.Append(OtherWhere); 
				}
			}
 
			// The view argument is literal text here. o_allrecord_cnt is passed by ref for Run to
			// set the total record count.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("",m_sb_where.ToString(),m_sb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
    }
}
