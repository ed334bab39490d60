/*
 * Describes the PartsModuleList view to the query framework and turns the columns and conditions
 * recorded on an instance into SQL Server queries against it. The constructor fills the inherited
 * lookup tables with the view's seven columns. The Add overloads record where-conditions and
 * displayed columns as parameter objects. The Query overloads read these back through
 * ParaDescription and OtherWhere to build the statement. A caller gets an object from Instance,
 * adds conditions and columns, then calls a Query overload; the overloads without a connection
 * open one from CEnvironment and pass it to the overload that takes one.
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
	 ** 逻辑类：CQueryPara_50071
	 ** 描  述：
	 **     (ParaName)条件查询参数类定义类。
	 */
   	public class  CQueryPara_50071 : CQueryParaBase
   	{
		#region 属性
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID
        {
            // Each read builds a new CTableColumn; the trailing number is the column's ordinal and
            // matches the entry the constructor stores in _list under the same name, so both must
            // change together.
            get { return new CTableColumn("ID", "", "Int", 1); }
        }
        /// <summary>
        /// 配件ID
        /// </summary>
        public static CTableColumn PartsExID
        {
            get { return new CTableColumn("PartsExID", "", "Int", 2); }
        }
        /// <summary>
        /// 模块ID
        /// </summary>
        public static CTableColumn MouduleID
        {
            get { return new CTableColumn("MouduleID", "", "Int", 3); }
        }
        /// <summary>
        /// 主表ID
        /// </summary>
        public static CTableColumn MainID
        {
            get { return new CTableColumn("MainID", "", "Int", 4); }
        }
        /// <summary>
        /// RecGUID
        /// </summary>
        public static CTableColumn RecGUID
        {
            get { return new CTableColumn("RecGUID", "", "Char", 5); }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int", 6); }
        }
        /// <summary>
        /// Status
        /// </summary>
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 7); }
        }
		#endregion

		#region 构造函数
		/// <summary>
		/// 自动化类生成工具使用的构造函数，请不要使用该构造函数，请使用Instance类来实现
		/// </summary>
		private CQueryPara_50071()
		{
			_propertycollection	= CQueryParaCollection.Instance();
			// _arraylist keeps the names in declaration order, _column_list maps each name to its
			// caption and _list maps it to its CTableColumn; Hashtable.Add throws on a repeated
			// key, so each name may be added only once.
			_list				= new System.Collections.Hashtable();
			_column_list		= new System.Collections.Hashtable();
			_arraylist          = new ArrayList();
		    // The Query methods below write PartsModuleList literally instead of reading
		    // _viewname, so renaming the view means editing both places.
		    _viewname           ="PartsModuleList";
	        _arraylist.Add("ID"); 
	        _column_list.Add("ID","ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1)); 
	        _arraylist.Add("PartsExID"); 
	        _column_list.Add("PartsExID","配件ID");
            _list.Add("PartsExID", new CTableColumn("PartsExID", "", "Int", 2)); 
	        _arraylist.Add("MouduleID"); 
	        _column_list.Add("MouduleID","模块ID");
            _list.Add("MouduleID", new CTableColumn("MouduleID", "", "Int", 3)); 
	        _arraylist.Add("MainID"); 
	        _column_list.Add("MainID","主表ID");
            _list.Add("MainID", new CTableColumn("MainID", "", "Int", 4)); 
	        _arraylist.Add("RecGUID"); 
	        _column_list.Add("RecGUID","RecGUID");
            _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 5)); 
	        _arraylist.Add("SortID"); 
	        _column_list.Add("SortID","排序");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 6)); 
	        _arraylist.Add("Status"); 
	        _column_list.Add("Status","Status");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 7)); 

		}
		#endregion

		#region 公共(内部)方法

		#region Instance()
		/// <summary>
		///  实例化当前类，并返回该类的变量
		/// </summary>
		public static CQueryPara_50071 Instance()
		{
			// Outside code can get an object only through this method, since the constructor is
			// private.
			return new CQueryPara_50071();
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
			// The value is kept as text and later pasted into the SQL verbatim, so a character
			// value must already carry its quotes, e.g. "'A'" rather than "A".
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
			// The int is cast straight to OperationMark with no range check; C# lets any int
			// through such a cast.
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
			// Query emits a shown column as "Name as caption", so Add(SortID, "Seq") yields
			// "SortID as Seq".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname ,v_showcolumname));
		}

        /// <summary>
        /// 功能：
        ///		添加控制查询显示字段范围
        /// </summary>
        /// <param name="v_columnname">列名</param>
        public override void Add(CTableColumn v_columnname)
		{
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
            // The using block disposes the connection once the inner Query returns or throws.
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
            StringBuilder NewSqlStr = new StringBuilder();
			StringBuilder where		= new StringBuilder();

			string[] showkeys	= ParaDescription.ShowKeys;
			string[] wherekeys	= ParaDescription.WhereKeys;

			// When no displayed column was recorded, every column is selected with *.
			if (showkeys.Length > 0)
			{
				NewSqlStr.Append("select ");
			    for(int i=0;i<showkeys.Length;i++)
			    {
				    CQueryShowPara showPara = ParaDescription.GetShowPara(showkeys[i]);
				    NewSqlStr.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName+",");
			    }
				// Drops the comma after the last column, e.g. "select ID as ID,SortID as Seq,"
				// ends at "Seq".
				NewSqlStr.Remove(NewSqlStr.Length-1,1);
				// nolock is the SQL Server hint to read without shared locks, so rows not yet
				// committed can appear.
				NewSqlStr.Append(" from PartsModuleList with (nolock) ");
			}
		    else
				NewSqlStr.Append("select * from PartsModuleList with (nolock) ");


			// Each condition is followed by " and "; removing four characters keeps only that
			// suffix's leading space, so a single condition on SortID with operator = and value 5
			// gives " where SortID = 5 ".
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

            // OtherWhere must be non-null because Trim is called on it; its raw text is ANDed to
            // the built conditions or becomes the whole where clause.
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

            // v_sort is appended raw after the filter, so it must be a full clause such as "order
            // by SortID", or empty.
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
             // Must be assigned here because it is passed by ref to Run below, and C# requires a
             // ref argument to be definitely assigned.
             o_allrecord_cnt = 0;
	        // The direction is appended to the sort text: "SortID" with desc becomes "SortID
	        // desc", and none leaves v_sort as given.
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

			// Only the column list is built here, with no select or from keywords; Run receives
			// the view name, list, filter and sort as separate arguments.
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


			// The filter text carries no leading "where", so OtherWhere alone is passed unchanged
			// when no condition was added.
			if(wherekeys.Length>0)
			{   
			    for (int i = 0; i < wherekeys.Length; i++)
			    {
			        CQueryWherePara wherePara = ParaDescription.GetWherePara(wherekeys[i]);
                    where.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
			    }
				where.Remove(where.Length-4,4);
			}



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

            // o_allrecord_cnt goes by ref, so the caller receives whatever total Run leaves in it,
            // and 0 if Run leaves it unchanged.
            System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("PartsModuleList" ,where.ToString() ,NewSqlStr.ToString() ,v_sort ,v_pagesize ,v_pageindex ,v_connection ,ref o_allrecord_cnt);

            return dt;
        }
		#endregion

		#endregion
	}
}
