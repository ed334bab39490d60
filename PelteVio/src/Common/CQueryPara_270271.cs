/*
 * Describes the columns of Process_Mode for a query-parameter object, and turns the where and show
 * parameters gathered through Add into SQL text that CSqlServerDataQueryAcess runs. Callers get an
 * instance from Instance, take columns from the static CTableColumn properties, register filters
 * and returned fields with the Add overloads, then call a Query overload. The plain Query builds a
 * full select statement and runs it. The paged Query builds only a column list and a bare
 * condition, and hands them to the paged Run together with the view name, sort and page numbers.
 * The overloads without a connection create one from CEnvironment's current connection string and
 * dispose it after the inner overload returns.
 */
#region  Generate record

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer ;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
    /**数据表：Process_Mode的查询参数对象
     * 涉及到Created的实体表名有：Process_Mode
     * */
      public  class CQueryPara_270271 : CQueryParaBase
    {
        #region  Properties Interface
		
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read. It uses the same
        /// name, type text and number that the constructor stores in _list, and the numbers run
        /// from 1 to 6 in declaration order, so a new column needs matching values in both places.
        /// </summary>
        public static CTableColumn ID
        {
            get 
            {
                return new CTableColumn("ID" ,"","Int",1);
            }
        }
        public static CTableColumn ModeName
        {
            get 
            {
                return new CTableColumn("ModeName" ,"","VarChar",2);
            }
        }
        public static CTableColumn ModuleID
        {
            get 
            {
                return new CTableColumn("ModuleID" ,"","Int",3);
            }
        }
        public static CTableColumn Memo
        {
            get 
            {
                return new CTableColumn("Memo" ,"","VarChar",4);
            }
        }
        public static CTableColumn SortID
        {
            get 
            {
                return new CTableColumn("SortID" ,"","Int",5);
            }
        }
        public static CTableColumn Status
        {
            get 
            {
                return new CTableColumn("Status" ,"","Char",6);
            }
        }
		
		#endregion
		
		#region Generate properties values
		
		
		#endregion
		
		#region  Construction Interface
			
		/// <summary>
		/// Being private, this constructor is reached only through Instance. It fills three
		/// collections keyed by column name: _arraylist keeps the names in declaration order,
		/// _column_list maps each name to its display caption and _list maps it to its
		/// CTableColumn. Hashtable.Add throws ArgumentException on a repeated key, so registering a
		/// name twice makes construction fail.
		/// </summary>
		private CQueryPara_270271()
		{
            _propertycollection = CQueryParaCollection .Instance ();	
			_list=new Hashtable ();
            _column_list = new Hashtable(); 
            _arraylist = new ArrayList(); 
            // Query does not read _viewname; both of its overloads write "Process_Mode" into the
            // SQL directly, so a rename has to change every occurrence.
            _viewname = "Process_Mode";
            _arraylist.Add("ID");
            _column_list.Add("ID","模板ID");
			_list.Add("ID",new CTableColumn("ID" ,"","Int",1));
            _arraylist.Add("ModeName");
            _column_list.Add("ModeName", "模板名称");
			_list.Add("ModeName",new CTableColumn("ModeName" ,"","VarChar",2));
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID" ,"","Int",3));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
			_list.Add("Memo",new CTableColumn("Memo" ,"","VarChar",4));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
			_list.Add("SortID",new CTableColumn("SortID" ,"","Int",5));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
			_list.Add("Status",new CTableColumn("Status" ,"","Char",6));
		
		}
		
		/// <summary>
        /// 创建一个新的本类实例
		/// </summary>
		public static CQueryPara_270271 Instance()
		{
			return new  CQueryPara_270271();
		}
		
		#endregion
		
		#region  Custom Properties	
		
		#endregion
		
		#region  Methods Interface
        /// <summary>
        /// 增加查询的where字段
        /// </summary>
        /// <param name="v_columnname">列对象</param>
        /// <param name="v_columnvalue">列的值</param>
        /// <param name="v_operation">操作的标志</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        { 
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));        
        }

        /// <summary>
        /// 增加查询的where字段
        /// </summary>
        /// <param name="v_columnname">列对象</param>
        /// <param name="v_columnvalue">列的值</param>
        /// <param name="v_operation">操作的标志</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark with no check, and C# accepts any int
            // here, including numbers the enum does not name.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 增加要返回的字段
        /// </summary>
        /// <param name="v_columnname">要返回的字段名称</param>
        /// <param name="v_showcolumname">字段显示名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Query writes this parameter as "Name as alias" without quoting, so the alias must
            // already be valid SQL as given.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        } 

	    /// <summary>
	    /// 查询数据
	    /// </summary>
	    public override DataTable Query(string v_sort)
	    {
            // The connection lives only for this call and is disposed as soon as the inner
            // overload returns; this method does not open it.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
	    }
        /// <summary>
        /// 查询数据
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // The statement takes the form "select <columns> from Process_Mode with (nolock)",
            // then an optional where clause, then v_sort. Because v_sort comes after a single
            // space, it must be a complete SQL tail such as "order by SortID", or empty.
            StringBuilder v_condition = new StringBuilder();
            StringBuilder v_showcolumn = new StringBuilder();
            string[] v_Keys = ParaDescription.ShowKeys;
            string[] v_wheresKeys = ParaDescription.WhereKeys;
            if (v_Keys.Length > 0)
            {
                v_showcolumn.Append("select ");
                // Example: show parameters ID aliased A and ModeName aliased B produce "select ID
                // as A,ModeName as B,". The Remove below then drops the final comma before the
                // from part is appended.
                for (int i = 0; i < v_Keys.Length; ++i)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_Keys[i]);
                    v_showcolumn.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showcolumn.Remove(v_showcolumn.Length - 1, 1);
                v_showcolumn.Append(" from Process_Mode with (nolock) ");
            }
            else
            {
                v_showcolumn.Append("select * from Process_Mode with (nolock) ");
            }
            //处理where部分
            if (v_wheresKeys.Length > 0)
            {
                v_condition.Append(" where ");
                for (int j = 0; j < v_wheresKeys.Length; ++j)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wheresKeys[j]);
                    // The value text follows the operator text from
                    // ConvertClass.ConvertOperationMark verbatim, so string values must arrive
                    // already quoted.
                    v_condition.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue+" and ");
                }
                // Each term ends in " and ", and removing the last four characters drops "and "
                // and leaves one space. With two terms the result is " where ID <op> 5 and
                // ModuleID <op> 3 ".
                v_condition.Remove(v_condition.Length - 4, 4);
            }
            // OtherWhere is joined with " and " after the generated terms, or opens the clause
            // with " where " when there are none. Trim is called on it, so it must not be null.
            if (OtherWhere.Trim() != "")
            {
                if (v_condition.Length > 0)
                {
                    v_condition.Append(" and " + OtherWhere);
                }
                else
                {
                    v_condition.Append(" where " + OtherWhere);
                }
            }
            DataTable v_dtable = CSqlServerDataQueryAcess.Instance().Run(v_showcolumn.ToString() + v_condition.ToString() + " " + v_sort, v_connection); 
            return v_dtable  ; 
        }
	    /// <summary>
	    /// 查询数据
	    /// </summary>
	    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
	    {
	        o_allrecord_cnt=0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
	    }
        /// <summary>
        /// 查询数据
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Here v_sort is a sort expression rather than a clause. A direction of none leaves it
            // as it is, desc turns "SortID" into "SortID desc", and any other direction appends "
            // asc".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            StringBuilder v_condition = new StringBuilder();
            StringBuilder v_showcolumn = new StringBuilder();
            string[] v_Keys = ParaDescription.ShowKeys;
            string[] v_wheresKeys = ParaDescription.WhereKeys;
            // This list has no select or from, because Run takes the columns as a separate
            // argument; with no show parameters it is "*".
            if (v_Keys.Length > 0)
            {
                for (int i = 0; i < v_Keys.Length; ++i)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_Keys[i]);
                    v_showcolumn.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showcolumn.Remove(v_showcolumn.Length - 1, 1);
            }
            else
            {
                v_showcolumn.Append("*");
            }
            //处理where部分
            if (v_wheresKeys.Length > 0)
            {
                for (int j = 0; j < v_wheresKeys.Length; ++j)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wheresKeys[j]);
                    v_condition.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                v_condition.Remove(v_condition.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (v_condition.Length > 0)
                {
                    v_condition.Append(" and " + OtherWhere);
                }
                else
                {
                    v_condition.Append(OtherWhere);
                }
            }
            // The condition passed here has no where keyword. o_allrecord_cnt was set to 0 above
            // because a ref argument must be definitely assigned, and Run may overwrite it.
            DataTable v_dtable = CSqlServerDataQueryAcess.Instance().Run("Process_Mode", v_condition.ToString(), v_showcolumn.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_dtable;
        }
		#endregion
    }

}
#endregion
