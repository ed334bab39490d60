/*
 * Builds and runs queries against the v_MsgCustContactSet view, described by four columns: ID,
 * PreDays and NextDays typed Int, and Status typed Char. A caller gets an object from Instance().
 * It then queues where conditions and display columns through the Add overloads into
 * _propertycollection, may set OtherWhere, and calls a Query overload. Each Query reads the show
 * and where keys from ParaDescription, joins them into SQL text, and passes that text with a
 * connection to CSqlServerDataQueryAcess. The overloads without a connection create one from
 * CEnvironment's current connection string and delegate to the overloads that take one.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Text;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
    /// <summary>
    ///查询列结构类,类名前缀 CQueryPara
    ///本类是自动生成可以直接使用.主要用于系统开发中对数据库的查询使用,简化了开发过程,看看就知道如何使用.
    ///描 述: EvlaRa 智能查询条件
    ///功能:任意组合成条件
    /// </summary>
    public class CQueryPara_150141 : CQueryParaBase
    {
	    #region 属性
        /// <summary>
        ///ID
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // Each read builds a new CTableColumn, so two reads give two separate objects. The
                // last argument runs 1 to 4 in the same order the constructor registers the
                // columns.
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        /// <summary>
        ///前置天数
        /// </summary>
        public static CTableColumn PreDays
        {
            get
            {
                return new CTableColumn("PreDays", "", "Int", 2);
            }
        }
        /// <summary>
        ///后置天数
        /// </summary>
        public static CTableColumn NextDays
        {
            get
            {
                return new CTableColumn("NextDays", "", "Int", 3);
            }
        }
        /// <summary>
        ///状态
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                // Status is the only column here typed Char; the other three are Int.
                return new CTableColumn("Status", "", "Char", 4);
            }
        }
        #endregion
        
        #region 方法
        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_150141()
        {
        	// Every instance gets its own lookup structures. _arraylist keeps column names in
        	// insertion order, while the two Hashtables are keyed by column name and keep no
        	// order.
        	_propertycollection = CQueryParaCollection.Instance();
        	_list = new System.Collections.Hashtable();
        	_column_list = new System.Collections.Hashtable();
        	// _arraylist, _column_list and _list are filled in step below with one entry per
        	// column, so all three hold the same four names. _column_list maps a column name to
        	// its label text, and _list maps it to its CTableColumn. Hashtable.Add throws on a
        	// repeated key, so a column must not be registered twice.
        	_arraylist = new System.Collections.ArrayList();
        	
        	//结构表名称
        	_viewname = "v_MsgCustContactSet";   

    	    //列名英文
    	    _arraylist.Add("ID");
    	    //列名对应函数名称
    	    _column_list.Add("ID","ID"); 
    	    //列名对应类型
    	    _list.Add("ID",new CTableColumn("ID","","Int",1));
    	    //列名英文
    	    _arraylist.Add("PreDays");
    	    //列名对应函数名称
    	    _column_list.Add("PreDays","前置天数"); 
    	    //列名对应类型
    	    _list.Add("PreDays",new CTableColumn("PreDays","","Int",2));
    	    //列名英文
    	    _arraylist.Add("NextDays");
    	    //列名对应函数名称
    	    _column_list.Add("NextDays","后置天数"); 
    	    //列名对应类型
    	    _list.Add("NextDays",new CTableColumn("NextDays","","Int",3));
    	    //列名英文
    	    _arraylist.Add("Status");
    	    //列名对应函数名称
    	    _column_list.Add("Status","状态"); 
    	    //列名对应类型
    	    _list.Add("Status",new CTableColumn("Status","","Char",4)); 
        }
        /// <summary>
        /// Instance()
        /// 实例化
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_150141 Instance()
        {
            // The constructor is private, so this is how an object is obtained. Each call returns
            // a new object with freshly filled column tables.
            return new CQueryPara_150141();
        }
        /// <summary>
	    /// Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation) 
	    /// 说明:当出现多个 between and 或者大于的时候,逻辑,例如:id>1 id<3,查询条件自动加上and curdate between stratdate maxdate
	    /// 也可以自己写sql 比如要空值 用" is null 情况,是一个组条件.
	    /// </summary>
	    /// <param name="v_columnname"></param>
	    /// <param name="v_columnvalue"></param>
	    /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            // Wraps the column, the value text and the operator in a CQueryWherePara and queues
            // it. Query later writes each where entry's column name, operator text and ColumValue
            // into the statement with no quoting of its own.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
       /// <summary>
	   /// Add(CTableColumn v_columnname, string v_columnvalue, int v_operation) 
	   /// 说明:当出现多个 between and 或者大于的时候,逻辑,例如:id>1 id<3,查询条件自动加上and curdate between stratdate maxdate
	   /// 也可以自己写sql 比如要空值 用" is null 情况,是一个组条件.
	   /// </summary>
	   /// <param name="v_columnname"></param>
	   /// <param name="v_columnvalue"></param>
	   /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // The int is cast to OperationMark without a range check, so any integer is accepted
            // here. The text it turns into comes from ConvertClass.ConvertOperationMark.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        //显示列
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Queues a display column with the alias given; both Query forms write it as "name as
            // alias".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            // Display column without an explicit alias; ShowColumName is then whatever
            // CQueryShowPara.Instance sets.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        ///非智能查询
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the new connection once the delegated call returns or
            // throws. The connection is not opened here; it is handed on as created.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                    return Query(v_sort, v_connection);
            }
        }
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // The statement is built in two parts: v_querystr holds "select ... from ...",
            // v_wherestr holds the filter, and the sort text goes last.
            StringBuilder v_querystr = new StringBuilder();
            StringBuilder v_wherestr = new StringBuilder();
            //显示列
            string[] v_show_keys = this.ParaDescription.ShowKeys;
            string[] v_where_keys = this.ParaDescription.WhereKeys;

            // With no show columns queued, the statement selects every column of the view.
            if (v_show_keys.Length > 0)
            {
                v_querystr.Append("select ");
                for (int i = 0; i < v_show_keys.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_show_keys[i]);
                    // Example: ID aliased A and PreDays aliased B give "select ID as A,PreDays as
                    // B," before the trailing comma is removed.
                    v_querystr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_querystr.Remove(v_querystr.Length - 1, 1);//去掉后面的逗号
                // The from clause is added only after the comma is removed, so the removal touches
                // only the column list.
                v_querystr.Append(" from " + this._viewname + " with (nolock) ");
            }
            else
            {
                v_querystr.Append("select * from " + this._viewname + " with (nolock) ");
            }
	    
	        if (v_where_keys.Length > 0)
            {
                v_wherestr.Append(" where ");
                for (int i = 0; i < v_where_keys.Length; i++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_where_keys[i]);
                    // Each condition ends in " and ", e.g. "PreDays > 3 and ".
                    v_wherestr.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removing the last four characters drops "and " but keeps the space before it, so
                // " where PreDays > 3 and " becomes " where PreDays > 3 ".
                v_wherestr.Remove(v_wherestr.Length - 4, 4);//去掉后面的and     
            }
        

            // OtherWhere is added as raw SQL text. It is joined with " and " when conditions
            // already exist, and otherwise it opens the where clause itself; a blank or
            // whitespace-only value is skipped.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wherestr.Length > 0)
                    v_wherestr.Append(" and " + this.OtherWhere);
                else
                    v_wherestr.Append(" where " + this.OtherWhere);
            }
        
            // v_sort is appended verbatim after one space, so the caller supplies the whole
            // trailing clause, e.g. "order by ID". The finished text and the caller's connection
            // go to Run.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(v_querystr.ToString() + v_wherestr.ToString() + " " + v_sort, v_connection);
            return v_dt;
        }
        /// <summary>
        ///智能查询
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
        
            // An out parameter must be assigned on every path; the delegated call assigns it
            // again.
            o_allrecord_cnt = 0;
            using (SqlConnection mySqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, mySqlConnection);
            }
        }
        /// <summary>
        ///指定连接的分页查询
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Set before the ref call below, which needs an assigned variable; it stays 0 unless
            // Run changes it.
            o_allrecord_cnt = 0;
            #region 排序
            // The direction is appended to the sort text. "ID" with desc becomes "ID desc", and
            // any other value but none gives "ID asc". With none, v_sort is left unchanged, so a
            // direction already written inside it is kept.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort = v_sort + " desc";
                else
                    v_sort = v_sort + " asc";
            }
            #endregion

            #region 智能查询语句
            StringBuilder v_querystr = new StringBuilder();
            StringBuilder v_wherestr = new StringBuilder();
            //显示列
            string[] v_show_keys = this.ParaDescription.ShowKeys;
            string[] v_where_keys = this.ParaDescription.WhereKeys;

            // Only the column list is built here, with no select or from. It is "ID as A,PreDays
            // as B" for two aliased columns, or "*" when none are queued.
            if (v_show_keys.Length > 0)
            {

                for (int i = 0; i < v_show_keys.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_show_keys[i]);
                    v_querystr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_querystr.Remove(v_querystr.Length - 1, 1);//去掉后面的逗号
            }
            else
            {
                v_querystr.Append("*");
            }
            if (v_where_keys.Length > 0)
            {
                for (int i = 0; i < v_where_keys.Length; i++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_where_keys[i]);
                    // Same " and " joining and four-character trim as the non-paged query, but
                    // with no leading " where ".
                    v_wherestr.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                v_wherestr.Remove(v_wherestr.Length - 4, 4);//去掉后面的and     
            }

            if (this.OtherWhere.Trim() != "")
            {
                // No "where" keyword is written anywhere in this overload. The filter text, which
                // may be empty, is passed to Run on its own, and OtherWhere alone is used as
                // given.
                if (v_wherestr.Length > 0)
                    v_wherestr.Append(" and " + this.OtherWhere);
                else
                    v_wherestr.Append(this.OtherWhere);
            }
            #endregion

            // Run receives the view name, filter, column list, sort, page size and page index
            // separately, and reports the total row count through o_allrecord_cnt.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(this._viewname, v_wherestr.ToString(), v_querystr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_dt;
        
        }
        #endregion
    }
}
