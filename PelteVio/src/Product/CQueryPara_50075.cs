/*
 * Describes the v_ShopType view to the query framework and builds SQL Server queries against it
 * from the columns and conditions recorded on an instance. The constructor registers the view's
 * seventeen columns, with name, caption, type and ordinal, in the inherited tables. The Add
 * overloads turn calls into where-condition or shown-column objects held in _propertycollection.
 * Each Query overload reads them through ParaDescription, joins in any OtherWhere text, and runs
 * the statement through CSqlServerDataQueryAcess. The overloads that take no connection build one
 * from CEnvironment's current connection string, delegate to the overload that takes it, and
 * dispose it afterwards.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using DataComponent;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Product
{
     /* 
	 ** 逻辑类：CQueryPara_50075
	 ** 描  述：
	 **     (ParaName)条件查询参数类定义类。
	 */
   	public class  CQueryPara_50075 : CQueryParaBase
   	{
		#region 属性
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID
        {
            // A fresh CTableColumn comes back on every read; its ordinal, here 1, must stay equal
            // to the one the constructor stores for ID.
            get { return new CTableColumn("ID", "", "Int", 1); }
        }
        /// <summary>
        /// 父ID
        /// </summary>
        public static CTableColumn ParentID
        {
            get { return new CTableColumn("ParentID", "", "Int", 2); }
        }
        /// <summary>
        /// 类型名称
        /// </summary>
        public static CTableColumn TypeName
        {
            // VarChar columns such as this are compared against text pasted into the SQL as is, so
            // a condition value needs its own quotes, e.g. "'Tools'".
            get { return new CTableColumn("TypeName", "", "VarChar", 3); }
        }
        /// <summary>
        /// 自定义页面名称
        /// </summary>
        public static CTableColumn CustomPageName
        {
            get { return new CTableColumn("CustomPageName", "", "VarChar", 4); }
        }
        /// <summary>
        /// 页面描述
        /// </summary>
        public static CTableColumn Meta_Description
        {
            get { return new CTableColumn("Meta_Description", "", "VarChar", 5); }
        }
        /// <summary>
        /// 页面关键词
        /// </summary>
        public static CTableColumn Meta_KeyWords
        {
            get { return new CTableColumn("Meta_KeyWords", "", "VarChar", 6); }
        }
        /// <summary>
        /// 页面标题
        /// </summary>
        public static CTableColumn Meta_Title
        {
            get { return new CTableColumn("Meta_Title", "", "VarChar", 7); }
        }
        /// <summary>
        /// 是否推荐
        /// </summary>
        public static CTableColumn CommendStatus
        {
            get { return new CTableColumn("CommendStatus", "", "Int", 8); }
        }
        /// <summary>
        /// 图片GUID
        /// </summary>
        public static CTableColumn ImageGuid
        {
            // A Char column, so a condition value is also written with quotes, e.g. "'abc'".
            get { return new CTableColumn("ImageGuid", "", "Char", 9); }
        }
        /// <summary>
        /// 图片格式
        /// </summary>
        public static CTableColumn ImageFmt
        {
            get { return new CTableColumn("ImageFmt", "", "VarChar", 10); }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public static CTableColumn Memo
        {
            get { return new CTableColumn("Memo", "", "VarChar", 11); }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public static CTableColumn VersionNo
        {
            get { return new CTableColumn("VersionNo", "", "Int", 12); }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int", 13); }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 14); }
        }
        /// <summary>
        /// 网站类型
        /// </summary>
        public static CTableColumn SitesType
        {
            // SitesType is VarChar while ShopID and GroupID below are Int; an Int condition value
            // goes in unquoted, e.g. "12".
            get { return new CTableColumn("SitesType", "", "VarChar", 15); }
        }
        /// <summary>
        /// 网店ID
        /// </summary>
        public static CTableColumn ShopID
        {
            get { return new CTableColumn("ShopID", "", "Int", 16); }
        }
        /// <summary>
        /// 网店产品组ID
        /// </summary>
        public static CTableColumn GroupID
        {
            get { return new CTableColumn("GroupID", "", "Int", 17); }
        }
		#endregion

		#region 构造函数
		/// <summary>
		/// 自动化类生成工具使用的构造函数，请不要使用该构造函数，请使用Instance类来实现
		/// </summary>
		private CQueryPara_50075()
		{
			// All inherited fields are assigned here; Add needs _propertycollection to be set
			// before any condition is recorded.
			_propertycollection	= CQueryParaCollection.Instance();
			_list				= new System.Collections.Hashtable();
			_column_list		= new System.Collections.Hashtable();
			// _arraylist keeps column names in declaration order, _column_list maps name to
			// caption and _list maps name to CTableColumn; Hashtable.Add throws ArgumentException
			// on a duplicate name, so each column is added once.
			_arraylist          = new ArrayList();
		    // The Query methods below write v_ShopType literally, so this value and those strings
		    // must change together.
		    _viewname           ="v_ShopType";
	        _arraylist.Add("ID"); 
	        _column_list.Add("ID","ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1)); 
	        _arraylist.Add("ParentID"); 
	        _column_list.Add("ParentID","父ID");
            _list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 2)); 
	        _arraylist.Add("TypeName"); 
	        _column_list.Add("TypeName","类型名称");
            _list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 3)); 
	        _arraylist.Add("CustomPageName"); 
	        _column_list.Add("CustomPageName","自定义页面名称");
            _list.Add("CustomPageName", new CTableColumn("CustomPageName", "", "VarChar", 4)); 
	        _arraylist.Add("Meta_Description"); 
	        _column_list.Add("Meta_Description","页面描述");
            _list.Add("Meta_Description", new CTableColumn("Meta_Description", "", "VarChar", 5)); 
	        _arraylist.Add("Meta_KeyWords"); 
	        _column_list.Add("Meta_KeyWords","页面关键词");
            _list.Add("Meta_KeyWords", new CTableColumn("Meta_KeyWords", "", "VarChar", 6)); 
	        _arraylist.Add("Meta_Title"); 
	        _column_list.Add("Meta_Title","页面标题");
            _list.Add("Meta_Title", new CTableColumn("Meta_Title", "", "VarChar", 7)); 
	        _arraylist.Add("CommendStatus"); 
	        _column_list.Add("CommendStatus","是否推荐");
            _list.Add("CommendStatus", new CTableColumn("CommendStatus", "", "Int", 8)); 
	        _arraylist.Add("ImageGuid"); 
	        _column_list.Add("ImageGuid","图片GUID");
            _list.Add("ImageGuid", new CTableColumn("ImageGuid", "", "Char", 9)); 
	        _arraylist.Add("ImageFmt"); 
	        _column_list.Add("ImageFmt","图片格式");
            _list.Add("ImageFmt", new CTableColumn("ImageFmt", "", "VarChar", 10)); 
	        _arraylist.Add("Memo"); 
	        _column_list.Add("Memo","备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 11)); 
	        _arraylist.Add("VersionNo"); 
	        _column_list.Add("VersionNo","版本号");
            _list.Add("VersionNo", new CTableColumn("VersionNo", "", "Int", 12)); 
	        _arraylist.Add("SortID"); 
	        _column_list.Add("SortID","排序");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 13)); 
	        _arraylist.Add("Status"); 
	        _column_list.Add("Status","状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 14)); 
	        _arraylist.Add("SitesType"); 
	        _column_list.Add("SitesType","网站类型");
            _list.Add("SitesType", new CTableColumn("SitesType", "", "VarChar", 15)); 
	        _arraylist.Add("ShopID"); 
	        _column_list.Add("ShopID","网店ID");
            _list.Add("ShopID", new CTableColumn("ShopID", "", "Int", 16)); 
	        _arraylist.Add("GroupID"); 
	        _column_list.Add("GroupID","网店产品组ID");
            // GroupID is the seventeenth and last entry; a new column needs the next ordinal in
            // its static property, in _list, and in the other two tables.
            _list.Add("GroupID", new CTableColumn("GroupID", "", "Int", 17)); 
		}
		#endregion

		#region 公共(内部)方法

		#region Instance()
		/// <summary>
		///  实例化当前类，并返回该类的变量
		/// </summary>
		public static CQueryPara_50075 Instance()
		{
			// The private constructor leaves this method as the only way to create an object.
			return new CQueryPara_50075();
		}
		#endregion

		#region Add()
		/// 功能：
		///		添加控制查询条件
		/// 参数：
		///		v_columnname	为列名，一般数据类型
		///		v_columnvalue	列的值
		///		v_operation		操作关系
		///         主要是查询语句where之后的操作数
		/// 返回：
		///		无
		public override void Add(CTableColumn v_columnname ,string v_columnvalue ,OperationMark v_operation)
		{
			// Stores the condition in _propertycollection; nothing is validated or escaped before
			// Query concatenates its parts into the where clause.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue ,v_operation));
		}	
		/// <summary>
		/// 功能：
		///		添加控制查询条件
		/// </summary>
		/// <param name="v_columnname">为列名，一般数据类型</param>
		/// <param name="v_columnvalue">列的值</param>
		/// <param name="v_operation">操作关系
		///<![CDATA[ 
		///         0: =  equal
		///         1: <=     littleEqual
		///         2: >=     largeEqual
		///         3: <>     noequal
		///         4: >      large
		///         5: <      little
		///         6: like   like
		///         7: left like    leftlike
		///         8: right like   rightlike
		///         9: unkonw
        ///     主要是查询语句where之后的操作数]]>
		///         </param>
		public override void Add(CTableColumn v_columnname ,string v_columnvalue ,int v_operation)
		{
			// The int becomes an OperationMark by a plain cast, using the code table above; no
			// check stops an int that names no code.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue ,  (OperationMark)v_operation));
		}

        /// <summary>
        /// 功能：
        ///		添加控制查询显示字段范围
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_showcolumname">显示列名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Shown columns come out as "Name as caption"; Add(TypeName, "Kind") yields "TypeName
			// as Kind" in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname ,v_showcolumname));
		}

        /// <summary>
        /// 功能：
        ///		添加控制查询显示字段范围
        /// </summary>
        /// <param name="v_columnname">列名</param>
        public override void Add(CTableColumn v_columnname)
		{
			// Records a shown column without giving a caption of its own.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		#endregion

		#region Query()
        /// <summary>
        /// 功能：
        ///		查询数据
        /// </summary>
        /// <param name="v_sort">排序规则</param>
        public override System.Data.DataTable Query(string v_sort)
		{  
            // The using block closes the connection when the inner Query finishes or throws, so it
            // never outlives this call.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
                return this.Query(v_sort, conn);
			}
		}

        /// <summary>
        /// 功能：
        ///		查询数据
        /// </summary>
        /// <param name="v_sort">排序规则</param>
        /// <param name="v_connection">数据库连接</param>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            #region 生成 sql 语句
            // NewSqlStr gathers select list and from clause, where gathers the filter, and both
            // are joined with v_sort at the end.
            StringBuilder NewSqlStr = new StringBuilder();
			StringBuilder where		= new StringBuilder();

			string[] showkeys	= ParaDescription.ShowKeys;
			string[] wherekeys	= ParaDescription.WhereKeys;

			// With no shown column recorded, the statement falls back to select *.
			if (showkeys.Length > 0)
			{
				NewSqlStr.Append("select ");
			    for(int i=0;i<showkeys.Length;i++)
			    {
				    CQueryShowPara showPara = ParaDescription.GetShowPara(showkeys[i]);
				    NewSqlStr.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName+",");
			    }
				// Removes the final comma, e.g. "select ID as ID,TypeName as Kind," ends at
				// "Kind".
				NewSqlStr.Remove(NewSqlStr.Length-1,1);
				// nolock tells SQL Server to read without shared locks, so uncommitted rows may be
				// returned.
				NewSqlStr.Append(" from v_ShopType with (nolock) ");
			}
		    else
				NewSqlStr.Append("select * from v_ShopType with (nolock) ");


			// Conditions are chained with " and "; removing four characters of the last one keeps
			// its leading space, so ParentID with operator = and value 0 gives " where ParentID =
			// 0 ".
			if(wherekeys.Length>0)
			{
				where.Append(" where ");
			    for(int i=0;i<wherekeys.Length;i++)
			    {
				    CQueryWherePara wherePara = ParaDescription.GetWherePara(wherekeys[i]);
                    where.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
			    }
				where.Remove(where.Length-4,4);
			}

            // Calls Trim on OtherWhere, so it must not be null; non-blank text is ANDed on, or
            // alone follows " where " when no condition was added.
            if (OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + OtherWhere);
                }
                else
                {
                    where.Append(" where " + OtherWhere);
                }
            }

            #endregion

            // v_sort goes in raw after the filter, so it must hold the whole clause such as "order
            // by SortID", or be empty.
            System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(NewSqlStr.ToString() + where.ToString() + " " + v_sort, v_connection);

            return dt;
        }

        /// <summary>
        /// 功能：
        ///		查询数据
        /// </summary>
        /// <param name="v_pagesize">页大小 从1开始</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序规则</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The inner overload assigns the real total; this method's own assignment above is
                // overwritten by it.
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// 功能：
        ///		查询数据
        /// </summary>
        /// <param name="v_pagesize">页大小 从1开始</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序规则</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <param name="v_connection">数据库连接</param>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
             // Needed because o_allrecord_cnt is passed by ref to Run, and C# requires a ref
             // argument to be assigned first.
             o_allrecord_cnt = 0;
	        // Only asc or desc is appended, e.g. "SortID" with asc becomes "SortID asc"; with none
	        // the sort text is used as given.
	        if (v_orderdirection != OrderDirection.none)
	        {
	            if (v_orderdirection == OrderDirection.desc)
	            {
	                v_sort += " desc";
	            }
	            else
		            v_sort += " asc";
	        }

            StringBuilder NewSqlStr = new StringBuilder();
            StringBuilder where = new StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

			// No select or from keywords are written here, only the column list or *, since the
			// view name travels to Run separately.
			if (showkeys.Length > 0)
			{
			    for (int i = 0; i < showkeys.Length; i++)
			    {
			        CQueryShowPara showPara = ParaDescription.GetShowPara(showkeys[i]);
			        NewSqlStr.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
			    }
				NewSqlStr.Remove(NewSqlStr.Length-1,1);
			}
		    else
				NewSqlStr.Append("*");


			// Conditions are joined as in the unpaged overload but with no leading " where ".
			if(wherekeys.Length>0)
			{   
			    for (int i = 0; i < wherekeys.Length; i++)
			    {
			        CQueryWherePara wherePara = ParaDescription.GetWherePara(wherekeys[i]);
                    where.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
			    }
				where.Remove(where.Length-4,4);
			}



            // Without built conditions, OtherWhere becomes the whole filter text, again with no
            // "where" keyword.
            if (OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + OtherWhere);
                }
                else
                {
                    where.Append( OtherWhere);
                }
            }

            // The total row count reaches the caller only through this ref argument; it stays 0
            // unless Run changes it.
            System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_ShopType" ,where.ToString() ,NewSqlStr.ToString() ,v_sort ,v_pagesize ,v_pageindex ,v_connection ,ref o_allrecord_cnt);

            return dt;
        }
		#endregion

		#endregion
	}
}
