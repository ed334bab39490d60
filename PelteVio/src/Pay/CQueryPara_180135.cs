/*
 * Describes the columns of the v_MessGetBillRecordChat view and turns parameters supplied by
 * callers into SQL queries over it. Callers get an object from Instance, add result columns and
 * filter conditions with the Add overloads, then call a Query overload. The Add overloads store
 * each parameter in _propertycollection. The Query overloads read show and where parameters from
 * ParaDescription. The unpaged path assembles a complete select statement and runs it. The paged
 * path hands separate column, filter and sort fragments to CSqlServerDataQueryAcess.Run together
 * with the view name.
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
	public class CQueryPara_180135:CQueryParaBase
    {
        /// <summary>
        /// 聊天ID [属性定义]
        /// </summary>
        public static CTableColumn ID
        {
            // Each read builds a new CTableColumn, so two reads give distinct objects. The same
            // name, type and number are written again in the constructor's _list entry, and the
            // two must be kept in step when a column changes.
            get
            {
                return new CTableColumn("ID","","Int",1);	
            }
        }	
        /// <summary>
        /// 正文ID [属性定义]
        /// </summary>
        public static CTableColumn MsgID
        {
            get
            {
                return new CTableColumn("MsgID","","Int",2);	
            }
        }	
        /// <summary>
        /// 收件人 [属性定义]
        /// </summary>
        public static CTableColumn ToUser
        {
            get
            {
                return new CTableColumn("ToUser","","VarChar",3);	
            }
        }	
        /// <summary>
        /// 阅读标志 [属性定义]
        /// </summary>
        public static CTableColumn IsRead
        {
            get
            {
                return new CTableColumn("IsRead","","VarChar",4);	
            }
        }	
        /// <summary>
        /// 阅读时间 [属性定义]
        /// </summary>
        public static CTableColumn ReadTime
        {
            get
            {
                return new CTableColumn("ReadTime","","DateTime",6);	
            }
        }	
        /// <summary>
        /// 发件人 [属性定义]
        /// </summary>
        public static CTableColumn CreateUser
        {
            get
            {
                return new CTableColumn("CreateUser","","VarChar",6);	
            }
        }	
        /// <summary>
        /// 主题 [属性定义]
        /// </summary>
        public static CTableColumn Subject
        {
            get
            {
                return new CTableColumn("Subject","","VarChar",12);	
            }
        }	
        /// <summary>
        /// 内容 [属性定义]
        /// </summary>
        public static CTableColumn Content
        {
            get
            {
                return new CTableColumn("Content","","VarChar",13);	
            }
        }	
        /// <summary>
        /// 创建时间 [属性定义]
        /// </summary>
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime","","DateTime",14);	
            }
        }	
        /// <summary>
        /// 来源模块ID [属性定义]
        /// </summary>
        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID","","Int",17);	
            }
        }	
        /// <summary>
        /// 来源单据ID [属性定义]
        /// </summary>
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID","","Int",18);	
            }
        }	


		/// <summary>
		/// 视图查询条件类默认构造函数，此函数初始化各基础的变量集合对象，设置视图基表名称等
		/// </summary>
		private CQueryPara_180135()
		{		
            // _propertycollection receives every parameter added through the Add overloads below.
            _propertycollection=CQueryParaCollection.Instance();
						
			// The three collections are filled in step below: _arraylist keeps property names in
			// registration order, _column_list maps each name to its display label, and _list maps
			// it to its column descriptor.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// _viewname is not read by the Query overloads in this class, which write the view
			// name as literal text, so renaming the view means changing those strings too.
			_viewname="v_MessGetBillRecordChat";		
			
			// Hashtable.Add throws ArgumentException for a key already present, so each property
			// name may be registered only once. The label for ID is ChatID, while the others
			// repeat their summary texts.
			_arraylist.Add("ID");
			_column_list.Add("ID","ChatID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));

			_arraylist.Add("MsgID");
			_column_list.Add("MsgID","正文ID");
			_list.Add("MsgID",new CTableColumn("MsgID","","Int",2));

			_arraylist.Add("ToUser");
			_column_list.Add("ToUser","收件人");
			_list.Add("ToUser",new CTableColumn("ToUser","","VarChar",3));

			_arraylist.Add("IsRead");
			_column_list.Add("IsRead","阅读标志");
			_list.Add("IsRead",new CTableColumn("IsRead","","VarChar",4));

			_arraylist.Add("ReadTime");
			_column_list.Add("ReadTime","阅读时间");
			_list.Add("ReadTime",new CTableColumn("ReadTime","","DateTime",6));

			_arraylist.Add("CreateUser");
			_column_list.Add("CreateUser","发件人");
			_list.Add("CreateUser",new CTableColumn("CreateUser","","VarChar",6));

			_arraylist.Add("Subject");
			_column_list.Add("Subject","主题");
			_list.Add("Subject",new CTableColumn("Subject","","VarChar",12));

			_arraylist.Add("Content");
			_column_list.Add("Content","内容");
			_list.Add("Content",new CTableColumn("Content","","VarChar",13));

			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",14));

			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","来源模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",17));

			_arraylist.Add("BillID");
			_column_list.Add("BillID","来源单据ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",18));
		}


		/// <summary>
		/// 创建数据库0设置视图5查询参数对象。
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_180135 Instance()
		{
			// The constructor is private, so this factory is the only way to create the object,
			// and each call returns a new instance with newly built column tables.
			return new CQueryPara_180135();
		}


		/// <summary>
		/// 间接创建数据库0视图5查询查询参数对象。
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">运算符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Three-argument overloads add filter conditions. The value string is later written
			// into the SQL text exactly as given, so text and date values must already carry their
			// quotes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 间接创建数据库0视图5查询查询参数对象。
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">运算符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark with no range check, since C# enum casts accept any
			// integer, so an undefined code reaches ConvertClass.ConvertOperationMark unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// 间接创建数据库0视图5查询返回参数对象。
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_showcolumname">前台显示名称</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The one- and two-argument overloads add result columns, and the label given here
			// becomes the alias after as in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 间接创建数据库0视图5查询返回参数对象。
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
            // The connection is built from CEnvironment's current connection string and disposed
            // by using once the inner Query has returned its DataTable. This method does not open
            // it.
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
			// The select part and the filter are kept in separate builders, so the OtherWhere step
			// can tell whether a where keyword has already been written.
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
				// Drops the trailing comma. For example, with show keys ID and Subject labelled No
				// and Title, the text becomes select ID as No,Subject as Title from
				// v_MessGetBillRecordChat with (nolock).
				m_sb.Remove(m_sb.Length-1,1);
				m_sb.Append(" from v_MessGetBillRecordChat with (nolock) "); 
			} 
			else
			{
				// With no result columns added, every column of the view is returned.
				m_sb.Append("select * from v_MessGetBillRecordChat with (nolock) ");
			}    
			if(m_array_where.Length>0)
			{
				m_sb_where.Append(" where "); 
				for(int i=0;i<m_array_where.Length;i++)
				{										
					CQueryWherePara m_QueryWherePara=ParaDescription.GetWherePara(m_array_where[i]);
					m_sb_where.Append(m_QueryWherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(m_QueryWherePara.Operation)+" "+m_QueryWherePara.ColumValue+" and "); 	
				}
				// Each condition ends in " and ", which is five characters, so removing four
				// leaves one space. For example, one condition on IsRead with value 0 gives "
				// where IsRead op 0 ", where op is the text from ConvertOperationMark.
				m_sb_where.Remove(m_sb_where.Length-4,4);
			} 
			// OtherWhere is raw SQL. It is joined with and when conditions exist and otherwise
			// opens the where clause itself. It must not be null, because Trim is called on it.
			if(OtherWhere.Trim()!="") 
			{
				if(m_sb_where.Length>0)
				{
					m_sb_where.Append(" and "+OtherWhere); 
				}
				else
				{
					m_sb_where.Append(" where "+OtherWhere); 
				}
			}
			// v_sort is appended after a single space exactly as passed, so it must be a full
			// clause such as order by CreateTime desc, or empty.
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
			// The out value is set before the connection is made and then set again by the inner
			// overload, whose value is the one returned.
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
			// The direction is appended to the sort text. For example, CreateTime with desc
			// becomes CreateTime desc, with asc it becomes CreateTime asc, and none leaves it
			// unchanged.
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
			
			// Unlike the unpaged path, only the column list is built here, with no select or from,
			// because Run receives the view name and the fragments as separate arguments.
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
				m_sb.Append("*"); 
			} 
			if(m_array_where.Length>0)
			{
				for(int i=0;i<m_array_where.Length;i++)
				{										
					CQueryWherePara m_QueryWherePara=ParaDescription.GetWherePara(m_array_where[i]);
					m_sb_where.Append(m_QueryWherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(m_QueryWherePara.Operation)+" "+m_QueryWherePara.ColumValue+" and "); 	
				}
				// The filter text has no leading where keyword, and OtherWhere is appended bare
				// when it is the only filter, so Run is given only condition text.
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
					m_sb_where.Append(OtherWhere); 
				}
			}
 
			// o_allrecord_cnt starts at 0 and is passed by ref so that Run can set the total
			// record count described in the summary.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("v_MessGetBillRecordChat",m_sb_where.ToString(),m_sb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
}
