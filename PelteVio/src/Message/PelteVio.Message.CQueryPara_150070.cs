/*
 * Builds and runs read queries over the v_MessGetRecordBulletinQuery view for message records. The
 * class exposes each view column as a CTableColumn descriptor. Callers pick display columns and
 * conditions through the Add overloads, which store them in the shared parameter collection. Each
 * Query overload then reads those keys back through ParaDescription to build the SQL text. Two
 * overloads return the whole result set and two return one page, and each pair has a version that
 * takes a caller-supplied connection and one that makes its own connection from CEnvironment.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data ;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer ;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using EvlaRa.WebAppPlat ;


namespace PelteVio.Message
{

	public class CQueryPara_150070 : CQueryParaBase
	{

		/// <summary>
		/// Each static column getter builds a new CTableColumn on every call. Its name, type and
		/// fourth argument match the entry that the constructor registers under the same key.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn( "ID" , "" , "Int", 1 ) ;
			}
		}

		public static CTableColumn MsgID
		{
			get
			{
				return new CTableColumn( "MsgID" , "" , "Int", 2 ) ;
			}
		}

		public static CTableColumn ParentID
		{
			get
			{
				return new CTableColumn( "ParentID" , "" , "Int", 3 ) ;
			}
		}
		
		public static CTableColumn MsgColor
		{
			get
			{
				return new CTableColumn( "MsgColor" , "" , "Int", 4 ) ;
			}
		}
		
		public static CTableColumn ToUser
		{
			get
			{
				return new CTableColumn( "ToUser" , "" , "VarChar", 5 ) ;
			}
		}

		public static CTableColumn IsRead
		{
			get
			{
				return new CTableColumn( "IsRead" , "" , "Char", 6 ) ;
			}
		}

		public static CTableColumn ReadTime
		{
			get
			{
				return new CTableColumn( "ReadTime" , "" , "DateTime", 7 ) ;
			}
		}

		public static CTableColumn MsgType
		{
			get
			{
				return new CTableColumn( "MsgType" , "" , "Int", 9 ) ;
			}
		}

		public static CTableColumn MsgTaskID
		{
			get
			{
				return new CTableColumn( "MsgTaskID" , "" , "Int", 10 ) ;
			}
		}
		
		public static CTableColumn CreateUser
		{
			get
			{
				return new CTableColumn( "CreateUser" , "" , "VarChar", 11 ) ;
			}
		}
		
		public static CTableColumn Subject
		{
			get
			{
				return new CTableColumn( "Subject" , "" , "VarChar", 13 ) ;
			}
		}

		public static CTableColumn Content
		{
			get
			{
				return new CTableColumn( "Content" , "" , "VarChar", 14 ) ;
			}
		}

		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn( "CreateTime" , "" , "DateTime", 15 ) ;
			}
		}

		/// <summary>
	    /// 创建CQueryPara_150070数据对象
	    /// </summary>
	    private CQueryPara_150070()
	    {
		    // The constructor is private, so Instance() is the only way to get an object. It fills
		    // three collections keyed by column name. _arraylist keeps the keys in insertion
		    // order, _column_list maps each key to a display label, and _list maps each key to its
		    // CTableColumn.
		    _propertycollection = CQueryParaCollection.Instance() ;
		    _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

			//视图名称赋值
			_viewname = @"v_MessGetRecordBulletinQuery";
			
			//为查询参数添加条件字段

            _arraylist.Add("ID") ;
			// Hashtable.Add throws on a duplicate key, so each column name may be registered only
			// once in this constructor.
			_column_list.Add("ID", "BulleID" ) ;
		    _list.Add("ID", new CTableColumn("ID",  "",  "Int" , 1 ));

            _arraylist.Add("MsgID") ;
			_column_list.Add("MsgID", "正文ID" ) ;
		    _list.Add("MsgID", new CTableColumn("MsgID",  "",  "Int" , 2 ));

            _arraylist.Add("ParentID") ;
			_column_list.Add("ParentID", "父节点" ) ;
		    _list.Add("ParentID", new CTableColumn("ParentID",  "",  "Int" , 3 ));
			
            _arraylist.Add("MsgColor") ;
			_column_list.Add("MsgColor", "颜色" ) ;
		    _list.Add("MsgColor", new CTableColumn("MsgColor",  "",  "Int" , 4 ));
			
            _arraylist.Add("ToUser") ;
			_column_list.Add("ToUser", "接收者" ) ;
		    _list.Add("ToUser", new CTableColumn("ToUser",  "",  "VarChar" , 5 ));

            _arraylist.Add("IsRead") ;
			_column_list.Add("IsRead", "阅读标志" ) ;
		    _list.Add("IsRead", new CTableColumn("IsRead",  "",  "Char" , 6 ));

            _arraylist.Add("ReadTime") ;
			_column_list.Add("ReadTime", "阅读时间" ) ;
		    _list.Add("ReadTime", new CTableColumn("ReadTime",  "",  "DateTime" , 7 ));

            _arraylist.Add("MsgType") ;
			_column_list.Add("MsgType", "消息类型" ) ;
		    _list.Add("MsgType", new CTableColumn("MsgType",  "",  "Int" , 9 ));

            _arraylist.Add("MsgTaskID") ;
			_column_list.Add("MsgTaskID", "消息任务ID" ) ;
		    _list.Add("MsgTaskID", new CTableColumn("MsgTaskID",  "",  "Int" , 10 ));
			
            _arraylist.Add("CreateUser") ;
			_column_list.Add("CreateUser", "发件人" ) ;
		    _list.Add("CreateUser", new CTableColumn("CreateUser",  "",  "VarChar" , 11 ));
			
            _arraylist.Add("Subject") ;
			_column_list.Add("Subject", "主题" ) ;
		    _list.Add("Subject", new CTableColumn("Subject",  "",  "VarChar" , 13 ));

            _arraylist.Add("Content") ;
			_column_list.Add("Content", "内容" ) ;
		    _list.Add("Content", new CTableColumn("Content",  "",  "VarChar" , 14 ));

            _arraylist.Add("CreateTime") ;
			_column_list.Add("CreateTime", "创建时间" ) ;
		    _list.Add("CreateTime", new CTableColumn("CreateTime",  "",  "DateTime" , 15 ));
			
	    }


		/// <summary>
	    /// 返回数据对象
	    /// </summary>
	    /// <returns></returns>
	    public static CQueryPara_150070 Instance()
	    {
		    // Returns a fresh object on every call, so settings added to one instance are not
		    // carried into the next call.
		    return new CQueryPara_150070();
	    }

	    /// <summary>
	    /// 添加查询条件列
	    /// </summary>
	    /// <param name="v_columnname">列名称，具体要求请参考CQueryPara的备注</param>
	    /// <param name="v_columnvalue">条件列值</param>
	    /// <param name="v_operation">关系类型</param>
	    public override void Add(CTableColumn v_columnname , string v_columnvalue , OperationMark v_operation)
	    {
		    // Adds a WHERE condition. The value is later written into the SQL text exactly as
		    // given, so the caller must pass it in SQL literal form, for example with quotes
		    // around a VarChar value.
		    _propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , v_operation)) ;	
	    }

	    /// <summary>
	    /// 添加查询条件列
	    /// </summary>
	    /// <param name="v_columnname">列名称，具体要求请参考CQueryPara的备注</param>
	    /// <param name="v_columnvalue">条件列值</param>
	    /// <param name="v_operation">关系类型</param>
	    public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
	    {
		    // Casts the integer straight to OperationMark without checking its range, so the
		    // number must match a defined OperationMark member.
		    _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark)v_operation));	
	    }

	    /// <summary>
	    /// 添加显示列
	    /// </summary>
	    /// <param name="v_columnname">列名称</param>
	    /// <param name="v_showcolumname">显示列名称</param>
	    public override void Add(CTableColumn v_columnname , string v_showcolumname)
	    {
		    // Adds a display column with an alias; the Query methods emit it as "Name as
		    // ShowColumName".
		    _propertycollection.Add(CQueryShowPara.Instance(v_columnname , v_showcolumname)) ;	
	    }
	    /// <summary>
	    /// 添加显示列
	    /// </summary>
	    /// <param name="v_columnname">列名称</param>
	    public override void Add(CTableColumn v_columnname )
	    {
		    // Adds a display column without an explicit alias; the Query methods still emit "Name
		    // as ShowColumName" from whatever the CQueryShowPara holds.
		    _propertycollection.Add(CQueryShowPara.Instance(v_columnname)) ;	
	    }
	    

        /// <summary>
	    /// 根据赋的参数进行查询,如果没有参数则查询全部
	    /// </summary>
	    /// <param name="v_sort">排序参数</param>
	    public override DataTable Query( string v_sort )
	    {
		    // The connection exists only for this call; the using block disposes it once the
		    // delegated Query returns its DataTable.
		    using( SqlConnection localConnection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
		    {
			    return Query( v_sort , localConnection ) ;
		    }
	    }

	    /// <summary>
	    /// 根据赋的参数进行查询,如果没有参数则查询全部
	    /// </summary>
	    /// <param name="v_sort">排序参数</param>
	    public override DataTable Query( string v_sort , SqlConnection v_connection)
        {

            // Builds one full SQL statement: the SELECT list, then the WHERE clause, then v_sort.
            // v_sort is appended after a single space with nothing added, so it must hold the
            // whole ORDER BY text or be empty.
            System.Text.StringBuilder strshowbuilder = new System.Text.StringBuilder();
            System.Text.StringBuilder strwherebuilder = new System.Text.StringBuilder();

            string[] localStrShowKey = ParaDescription.ShowKeys;
            string[] localStrWhereKey = ParaDescription.WhereKeys;

            // With no display columns selected, the query falls back to select * over the view.
            if (localStrShowKey.Length > 0)
            {
				strshowbuilder.Append("select ");
                for ( int i = 0; i< localStrShowKey.Length; i ++ )
                {
					CQueryShowPara localShowPara = ParaDescription.GetShowPara(localStrShowKey[i]);
					strshowbuilder.Append(localShowPara.ColumName.Name + " as " + localShowPara.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop, so "ID as a,MsgID as b," becomes "ID
                // as a,MsgID as b".
                strshowbuilder.Remove(strshowbuilder.Length - 1, 1);
				strshowbuilder.Append(" from v_MessGetRecordBulletinQuery with (nolock) ");
            }
            else
            {
				strshowbuilder.Append("select * from v_MessGetRecordBulletinQuery with (nolock) ");
            }

      // Each condition is joined with " and ". For example, one condition ID = 5 gives " where ID
      // = 5 and ".
      if (localStrWhereKey.Length > 0)
            {
                strwherebuilder.Append(" where ");
                for (int i = 0; i < localStrWhereKey.Length; i++)
                {
                    CQueryWherePara localWherePara = ParaDescription.GetWherePara(localStrWhereKey[i]);
					strwherebuilder.Append(localWherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(localWherePara.Operation) + " " + localWherePara.ColumValue + " and ");
                }
                // Removing the last four characters cuts "and " and leaves a trailing space. "
                // where ID = 5 and " becomes " where ID = 5 ".
                strwherebuilder.Remove(strwherebuilder.Length - 4, 4);
            }

			// OtherWhere is raw extra SQL. It is joined with " and " when conditions already
			// exist, and otherwise it starts its own WHERE clause.
			if (OtherWhere.Trim() != "")
			{
				if (strwherebuilder.Length > 0)
				{
					strwherebuilder.Append(" and "+ OtherWhere );
				}
				else
				{
					strwherebuilder.Append(" where "+ OtherWhere);
				}
			}

            DataTable localdata;

			// Concatenates the SELECT, WHERE and sort text and runs the statement on the given
			// connection.
			localdata = CSqlServerDataQueryAcess.Instance().Run( strshowbuilder.ToString() + strwherebuilder.ToString() + " "+ v_sort, v_connection );
            return localdata ;
        }

	    /// <summary>
	    /// 根据赋的参数进行查询,如果没有参数则查询全部
	    /// </summary>
	    /// <param name="v_pagesize">每页大小</param>
	    /// <param name="v_pageindex">索引页号</param>
	    /// <param name="v_sort">排序标准</param>
	    /// <param name="v_orderdirection">排序方向</param>
	    /// <param name="o_allrecord_cnt">返回记录</param>
	    /// <returns></returns>
	    public override DataTable Query( int v_pagesize , int v_pageindex ,string v_sort ,OrderDirection v_orderdirection ,out int o_allrecord_cnt)
        {
			// The out parameter must be assigned before the using block runs, even though the
			// delegated call overwrites it.
			o_allrecord_cnt = 0 ;
			using ( SqlConnection localConnection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , localConnection ) ;
			}
        }

	    /// <summary>
	    /// 根据赋的参数进行查询,如果没有参数则查询全部
	    /// </summary>
	    /// <param name="v_pagesize">每页大小</param>
	    /// <param name="v_pageindex">索引页号</param>
	    /// <param name="v_sort">排序标准</param>
	    /// <param name="v_orderdirection">排序方向</param>
	    /// <param name="o_allrecord_cnt">返回记录</param>
	    /// <returns></returns>
	    public override DataTable Query( int v_pagesize , int v_pageindex ,string v_sort ,OrderDirection v_orderdirection ,out int o_allrecord_cnt ,SqlConnection v_connection)
	    {
		    o_allrecord_cnt = 0 ;
		    // Adds the direction to the sort column. For example, "CreateTime" with desc becomes
		    // "CreateTime desc". With none, v_sort passes through unchanged.
		    if(v_orderdirection != OrderDirection.none)
		    {
			    if( v_orderdirection == OrderDirection.desc)
				    v_sort += " desc" ;
			    else 
				    v_sort += " asc" ;
		    }
            // Unlike the unpaged version, this builds only fragments: a bare column list or "*",
            // and a condition string with no "where" keyword. The paging call receives the view
            // name and these pieces separately.
            System.Text.StringBuilder strshowbuilder = new System.Text.StringBuilder();
            System.Text.StringBuilder strwherebuilder = new System.Text.StringBuilder();

            string[] localStrShowKey = ParaDescription.ShowKeys;
            string[] localStrWhereKey = ParaDescription.WhereKeys;

            if (localStrShowKey.Length > 0)
            {
                for (int i = 0; i < localStrShowKey.Length; i++)
                {
                    CQueryShowPara localShowPara = ParaDescription.GetShowPara(localStrShowKey[i]);
					strshowbuilder.Append(localShowPara.ColumName.Name + " as " + localShowPara.ShowColumName + ",");
                }
                strshowbuilder.Remove(strshowbuilder.Length - 1, 1);
            }
            else
            {
				strshowbuilder.Append("*");
            }

            if (localStrWhereKey.Length > 0)
            {
                for (int i = 0; i < localStrWhereKey.Length; i++)
                {
                    CQueryWherePara localWherePara = ParaDescription.GetWherePara(localStrWhereKey[i]);
					strwherebuilder.Append(localWherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(localWherePara.Operation) + " " + localWherePara.ColumValue + " and ");
                }
                // Strips "and " in the same way as the unpaged query, leaving a trailing space on
                // the condition text.
                strwherebuilder.Remove(strwherebuilder.Length - 4, 4);
            }

			if (OtherWhere.Trim() != "")
			{
				if (strwherebuilder.Length > 0)
				{
					strwherebuilder.Append( " and "+ OtherWhere );
				}
				else
				{
					// With no other conditions, OtherWhere becomes the whole condition string,
					// with no "where" prefix.
					strwherebuilder.Append(OtherWhere);
				}
			}
			// Passes the view name, conditions, column list, sort, page size and page index to the
			// paging Run. o_allrecord_cnt goes by ref, so whatever Run writes becomes the caller's
			// total record count.
			DataTable localdata = CSqlServerDataQueryAcess.Instance().Run( "v_MessGetRecordBulletinQuery" , strwherebuilder.ToString() ,strshowbuilder.ToString() , v_sort , v_pagesize , v_pageindex , v_connection , ref o_allrecord_cnt) ;
			return localdata ;
	    }

    }
}
