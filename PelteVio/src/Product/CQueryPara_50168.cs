/*
 * Builds and runs read-only queries against the ProductEx_ArtFile view, which is described by
 * eleven columns: an Int ID and ten Image columns, ArtFile1 to ArtFile10. A caller gets an
 * instance from Instance and names columns through the static properties. It then registers show
 * columns and where conditions through the Add overloads, which push parameter objects into
 * _propertycollection. The Query overloads read show and where parameters from ParaDescription,
 * add any OtherWhere text, and build SQL fragments from them. They pass these to
 * CSqlServerDataQueryAcess either as one statement or as separate parts for paging. The overloads
 * without a connection argument create a SqlConnection from the environment's connection string
 * and dispose it once the inner overload returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;

namespace PelteVio.Product
{
	/// <summary>
	/// 类CQueryPara_50168。
	/// 视图查询
	/// 视图名称:ProductEx_ArtFile
	/// </summary>
	public class CQueryPara_50168:EvlaRa.DataLib.CQueryParaBase
	{
        //属性列表
        #region 属性列表名

        //属性ID，值 ID,类型Int。
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get
            {
                // Each get builds a new CTableColumn from the column name, an empty second
                // argument, the SQL type name and a position. Positions run from 1 to 11 in the
                // same order the constructor registers the columns.
                return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1);
            }
        }

        //属性ArtFile1，值 ArtFile1,类型Image。
        public static EvlaRa.DataLib.CTableColumn ArtFile1
        {
            get
            {
                // ArtFile1 through ArtFile10 differ only in name and position. For ArtFileN the
                // position is N+1 because ID holds position 1, so ArtFile3 is 4.
                return new EvlaRa.DataLib.CTableColumn("ArtFile1", "", "Image", 2);
            }
        }

        //属性ArtFile2，值 ArtFile2,类型Image。
        public static EvlaRa.DataLib.CTableColumn ArtFile2
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ArtFile2", "", "Image", 3);
            }
        }

        //属性ArtFile3，值 ArtFile3,类型Image。
        public static EvlaRa.DataLib.CTableColumn ArtFile3
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ArtFile3", "", "Image", 4);
            }
        }

        //属性ArtFile4，值 ArtFile4,类型Image。
        public static EvlaRa.DataLib.CTableColumn ArtFile4
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ArtFile4", "", "Image", 5);
            }
        }

        //属性ArtFile5，值 ArtFile5,类型Image。
        public static EvlaRa.DataLib.CTableColumn ArtFile5
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ArtFile5", "", "Image", 6);
            }
        }

        //属性ArtFile6，值 ArtFile6,类型Image。
        public static EvlaRa.DataLib.CTableColumn ArtFile6
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ArtFile6", "", "Image", 7);
            }
        }

        //属性ArtFile7，值 ArtFile7,类型Image。
        public static EvlaRa.DataLib.CTableColumn ArtFile7
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ArtFile7", "", "Image", 8);
            }
        }

        //属性ArtFile8，值 ArtFile8,类型Image。
        public static EvlaRa.DataLib.CTableColumn ArtFile8
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ArtFile8", "", "Image", 9);
            }
        }

        //属性ArtFile9，值 ArtFile9,类型Image。
        public static EvlaRa.DataLib.CTableColumn ArtFile9
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ArtFile9", "", "Image", 10);
            }
        }

        //属性ArtFile10，值 ArtFile10,类型Image。
        public static EvlaRa.DataLib.CTableColumn ArtFile10
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ArtFile10", "", "Image", 11);
            }
        }
        #endregion

		//构造函数
		private CQueryPara_50168()
		{
			// The constructor is private, so Instance is the only way to get an object. It fills
			// the base fields: _propertycollection receives what Add registers, _list maps each
			// column name to its CTableColumn, _column_list maps it to a display label, and
			// _arraylist keeps the names in declaration order.
			_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			// The Query overloads also write this view name out literally in their SQL, so
			// renaming the view means changing both places.
			_viewname="ProductEx_ArtFile";

			//字段ID的初始化
			_arraylist.Add("ID");
			// Hashtable.Add throws ArgumentException on a key already present, so each column name
			// can be registered only once in this sequence.
			_column_list.Add("ID","产品ID");
			//创建属性
			//属性ID，值 ID,类型Int
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));

			//字段ArtFile1的初始化
			_arraylist.Add("ArtFile1");
			_column_list.Add("ArtFile1","文件1");
			//创建属性
			//属性ArtFile1，值 ArtFile1,类型Image
			_list.Add("ArtFile1",new EvlaRa.DataLib.CTableColumn("ArtFile1","","Image",2));

			//字段ArtFile2的初始化
			_arraylist.Add("ArtFile2");
			_column_list.Add("ArtFile2","文件2");
			//创建属性
			//属性ArtFile2，值 ArtFile2,类型Image
			_list.Add("ArtFile2",new EvlaRa.DataLib.CTableColumn("ArtFile2","","Image",3));

			//字段ArtFile3的初始化
			_arraylist.Add("ArtFile3");
			_column_list.Add("ArtFile3","文件3");
			//创建属性
			//属性ArtFile3，值 ArtFile3,类型Image
			_list.Add("ArtFile3",new EvlaRa.DataLib.CTableColumn("ArtFile3","","Image",4));

			//字段ArtFile4的初始化
			_arraylist.Add("ArtFile4");
			_column_list.Add("ArtFile4","文件4");
			//创建属性
			//属性ArtFile4，值 ArtFile4,类型Image
			_list.Add("ArtFile4",new EvlaRa.DataLib.CTableColumn("ArtFile4","","Image",5));

			//字段ArtFile5的初始化
			_arraylist.Add("ArtFile5");
			_column_list.Add("ArtFile5","文件5");
			//创建属性
			//属性ArtFile5，值 ArtFile5,类型Image
			_list.Add("ArtFile5",new EvlaRa.DataLib.CTableColumn("ArtFile5","","Image",6));

			//字段ArtFile6的初始化
			_arraylist.Add("ArtFile6");
			_column_list.Add("ArtFile6","文件6");
			//创建属性
			//属性ArtFile6，值 ArtFile6,类型Image
			_list.Add("ArtFile6",new EvlaRa.DataLib.CTableColumn("ArtFile6","","Image",7));

			//字段ArtFile7的初始化
			_arraylist.Add("ArtFile7");
			_column_list.Add("ArtFile7","文件7");
			//创建属性
			//属性ArtFile7，值 ArtFile7,类型Image
			_list.Add("ArtFile7",new EvlaRa.DataLib.CTableColumn("ArtFile7","","Image",8));

			//字段ArtFile8的初始化
			_arraylist.Add("ArtFile8");
			_column_list.Add("ArtFile8","文件8");
			//创建属性
			//属性ArtFile8，值 ArtFile8,类型Image
			_list.Add("ArtFile8",new EvlaRa.DataLib.CTableColumn("ArtFile8","","Image",9));

			//字段ArtFile9的初始化
			_arraylist.Add("ArtFile9");
			_column_list.Add("ArtFile9","文件9");
			//创建属性
			//属性ArtFile9，值 ArtFile9,类型Image
			_list.Add("ArtFile9",new EvlaRa.DataLib.CTableColumn("ArtFile9","","Image",10));

			//字段ArtFile10的初始化
			_arraylist.Add("ArtFile10");
			_column_list.Add("ArtFile10","文件10");
			//创建属性
			//属性ArtFile10，值 ArtFile10,类型Image
			_list.Add("ArtFile10",new EvlaRa.DataLib.CTableColumn("ArtFile10","","Image",11));


		}

		/// <summary>
		/// 工厂方法。获取视图查询实例
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_50168 Instance()
		{
			// Returns a new object on every call, each with its own freshly built _list,
			// _column_list and _arraylist.
			return new CQueryPara_50168();
		}

        /// <summary>
        /// Registers a where condition made of a column, its comparison value as text and an
        /// operator, wrapped in a CQueryWherePara. Query later emits it as name, operator and value
        /// separated by spaces.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, except that the operator arrives as an int and is
        /// cast to OperationMark. C# allows that cast for any integer value.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue,
                                                                                 (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// Registers a show column with an alias, which Query writes as "name as alias" in the
        /// select list.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers a show column without an explicit alias; CQueryShowPara.Instance decides what
        /// ShowColumName then holds.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }


        /// <summary>
        /// 视图查询。
        /// </summary>
        /// <param name="v_sort">排序字段,如果是降序加 desc</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            //在事务之外，使用链接池方法
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The using block disposes the connection as this return leaves it, after the
                // inner Query has produced its DataTable.
                return Query(v_sort, conn);
            }
        }


        /// <summary>
        /// 视图查询。
        /// </summary>
        /// <param name="v_sort">排序字段,如果是降序加 desc</param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sql_show = new StringBuilder();
            StringBuilder v_sql_where = new StringBuilder();

            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;

            // Each show column contributes "name as alias," in ShowKeys order. For example, ID
            // aliased Pid followed by ArtFile1 aliased F1 gives "select ID as Pid,ArtFile1 as F1,"
            // before the trailing comma is cut.
            if (_showkeys.Length > 0)
            {
                v_sql_show.Append("select ");
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showcolumns = ParaDescription.GetShowPara(_showkeys[i]);
                    v_sql_show.Append(v_showcolumns.ColumName.Name + " as " + v_showcolumns.ShowColumName + ",");
                }
                // Drops the single trailing comma left by the loop, then appends the from clause
                // with the SQL Server nolock table hint.
                v_sql_show.Remove(v_sql_show.Length - 1, 1);
                v_sql_show.Append(" from ProductEx_ArtFile with (nolock) ");
            }
            else
            {
                v_sql_show.Append("select * from ProductEx_ArtFile with (nolock) ");
            }

            if (_wherekeys.Length > 0)
            {
                // Each condition is appended as "name op value and ". The value is inserted
                // verbatim, so any quotes a text comparison needs must already be inside
                // ColumValue.
                v_sql_where.Append(" where ");
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_wherecolumns = ParaDescription.GetWherePara(_wherekeys[i]);
                    v_sql_where.Append(v_wherecolumns.ColumName.Name + " " +
                        EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherecolumns.Operation)
                        + " " + v_wherecolumns.ColumValue + " and ");
                }
                // Removing the last four characters strips "and " but keeps the space before it,
                // so " where ID op 5 and " becomes " where ID op 5 ".
                v_sql_where.Remove(v_sql_where.Length - 4, 4);
            }
            // OtherWhere is appended as raw text. It is joined with " and " when conditions
            // already exist, or opens the where clause itself when none were registered.
            if (OtherWhere.Trim() != "")
            {
                if (v_sql_where.Length > 0)
                {
                    v_sql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    v_sql_where.Append(" where " + OtherWhere);
                }
            }

            // The statement is the select part, the where part, one space and then v_sort, all
            // passed verbatim to Run on the caller's connection.
            DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
                v_sql_show.ToString() + v_sql_where.ToString() + " " + v_sort, v_connection);



            return v_table;
        }

        /// <summary>
        /// 分页查询。
        /// </summary>
        /// <param name="v_pagesize">页大小</param>
        /// <param name="v_pageindex">面码</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="o_allrecord_cnt">输出：总记录数</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns; the inner overload
            // assigns it again.
            o_allrecord_cnt = 0;
            //在事务之外，使用链接池方法
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }


        /// <summary>
        /// 分页查询。
        /// </summary>
        /// <param name="v_pagesize">页大小</param>
        /// <param name="v_pageindex">面码</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="o_allrecord_cnt">输出：总记录数</param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt,
            SqlConnection v_connection)
        {
            // The count starts at zero because it goes by ref to Run below, which needs a
            // definitely assigned variable that Run can then overwrite with the total.
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort as given. desc appends " desc" and any other value
            // appends " asc", so "ID" with desc becomes "ID desc".
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            StringBuilder v_sql_show = new StringBuilder();
            StringBuilder v_sql_where = new StringBuilder();

            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;

            // Unlike the unpaged Query, these fragments carry no select, from or where keywords,
            // because Run receives the view name, where text, column list and sort as separate
            // arguments.
            if (_showkeys.Length > 0)
            {
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showcolumns = ParaDescription.GetShowPara(_showkeys[i]);
                    v_sql_show.Append(v_showcolumns.ColumName.Name + " as " + v_showcolumns.ShowColumName + ",");
                }
                v_sql_show.Remove(v_sql_show.Length - 1, 1);
            }
            else
            {
                // With no show columns registered, the column list is just "*".
                v_sql_show.Append("*");
            }

            if (_wherekeys.Length > 0)
            {
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_wherecolumns = ParaDescription.GetWherePara(_wherekeys[i]);
                    v_sql_where.Append(v_wherecolumns.ColumName.Name + " "
                        + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherecolumns.Operation)
                        + " " + v_wherecolumns.ColumValue + " and ");
                }
                // Strips the final "and " the same way as the unpaged query.
                v_sql_where.Remove(v_sql_where.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (v_sql_where.Length > 0)
                {
                    v_sql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // Without registered conditions, OtherWhere is passed on its own with no "
                    // where " prefix, consistent with the keyword-free fragments above.
                    v_sql_where.Append(OtherWhere);
                }
            }
            // Page size and page index pass through unchanged with no range check here.
            DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("ProductEx_ArtFile",
                v_sql_where.ToString(), v_sql_show.ToString(), v_sort, v_pagesize, v_pageindex,
                v_connection, ref o_allrecord_cnt);

            return v_table;
        }
	}
}
