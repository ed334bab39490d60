/*
 * Runs SELECT queries against the Sys_FlowChartSet table through the CQueryParaBase pattern. The
 * constructor registers seven columns, from ID to Ver, in three inherited collections. The static
 * column properties give callers descriptors to hand to the Add overloads, which store where
 * conditions or selected columns in _propertycollection. The two plain Query overloads assemble a
 * full statement and run it directly. The two paged ones assemble only a column list and a
 * condition, and leave paging and the record count to CSqlServerDataQueryAcess.
 */
using System;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;

namespace PelteVio.Global
{
    /// <summary>
    /// Built only through Instance(), since the constructor is private.
    /// </summary>
    public class CQueryPara_3066 : CQueryParaBase
    {
        #region 列集
        /// <summary>
        /// Every get creates a fresh CTableColumn from the column name, an empty second argument,
        /// the SQL type name and an ordinal from 1 to 7, the same values the constructor stores
        /// under that name in _list.
        /// </summary>
        static public CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID",string.Empty,"Int",1);
            }
        }
        static public CTableColumn Name
        {
            get
            {
                return new CTableColumn("Name",string.Empty,"VarChar",2);
            }
        }
        /// <summary>
        /// bin格式
        /// </summary>
        static public CTableColumn Value
        {
            get
            {
                // Typed Image, unlike the other columns, which are Int, VarChar or Char.
                return new CTableColumn("Value",string.Empty,"Image",3);
            }
        }
        static public CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status",string.Empty,"Char",4);
            }
        }
        static public CTableColumn SortId
        {
            get
            {
                return new CTableColumn("SortId",string.Empty,"Int",5);
            }
        }
        static public CTableColumn IsHide
        {
            get
            {
                return new CTableColumn("IsHide",string.Empty,"Char",6);
            }
        }
        static public CTableColumn Ver
        {
            get
            {
                return new CTableColumn("Ver",string.Empty,"Int",7);
            }
        }
        #endregion
        /// <summary>
        /// Sets the view name Sys_FlowChartSet and registers each column three times: its name in
        /// _arraylist in ordinal order, a caption in _column_list (ID and Status use their own
        /// names), and a descriptor in _list. A name added twice would make Hashtable.Add throw.
        /// </summary>
        private CQueryPara_3066()
        {
            _propertycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist=new ArrayList();
            _viewname="Sys_FlowChartSet";
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID",string.Empty,"Int",1));
            _arraylist.Add("Name");
            _column_list.Add("Name","名称");
            _list.Add("Name",new CTableColumn("Name",string.Empty,"VarChar",2));
            _arraylist.Add("Value");
            _column_list.Add("Value","内容");
            _list.Add("Value",new CTableColumn("Value",string.Empty,"Image",3));
            _arraylist.Add("Status");
            _column_list.Add("Status","Status");
            _list.Add("Status",new CTableColumn("Status",string.Empty,"Char",4));
            _arraylist.Add("SortId");
            _column_list.Add("SortId","顺序");
            _list.Add("SortId",new CTableColumn("SortId",string.Empty,"Int",5));
            _arraylist.Add("IsHide");
            _column_list.Add("IsHide","隐藏否");
            _list.Add("IsHide",new CTableColumn("IsHide",string.Empty,"Char",6));
            _arraylist.Add("Ver");
            _column_list.Add("Ver","版本号");
            _list.Add("Ver",new CTableColumn("Ver",string.Empty,"Int",7));
        }
        /// <summary>
        /// Each call returns a separate new object with its own freshly built column tables.
        /// </summary>
        static public CQueryPara_3066 Instance()
        {
            return new CQueryPara_3066();
        }
        /// <summary>
        /// Stores a where condition whose value string is later placed into the SQL unchanged, so
        /// text values need their quotes supplied by the caller.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// The int operator is cast directly to OperationMark, so only values defined by that enum
        /// make sense here.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        /// <summary>
        /// Stores a column to select, aliased by v_showcolumname in the generated "as" clause.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// Stores a column to select without a caller-given alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Opens no shared connection: one is created from CEnvironment's current connection string
        /// for this call alone and disposed of when the call ends.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using(SqlConnection _conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,_conn);
            }
        }
        /// <summary>
        /// Produces a complete statement such as "select Name as N from Sys_FlowChartSet with
        /// (nolock)  where ID &lt;op&gt; 5  order by SortId" when v_sort is " order by SortId".
        /// v_sort goes in after one space, unchanged, so it must carry its own "order by".
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder _queryBuilder=new StringBuilder();
            StringBuilder _conditionBuilder=new StringBuilder();
            string[] _show_key_list=ParaDescription.ShowKeys;
            string[] _where_key_list=ParaDescription.WhereKeys;
            if(_show_key_list.Length>0)
            {
                _queryBuilder.Append("select ");
                for(int i=0; i<_show_key_list.Length; i++)
                {
                    CQueryShowPara _para=ParaDescription.GetShowPara(_show_key_list[i]);
                    _queryBuilder.Append(_para.ColumName.Name + " as " + _para.ShowColumName + ",");
                }
                // Removes the comma after the final column.
                _queryBuilder.Remove(_queryBuilder.Length - 1,1);
                _queryBuilder.Append(" from Sys_FlowChartSet with (nolock) ");
            } 
            else
            {
                _queryBuilder.Append("select * from Sys_FlowChartSet with (nolock) ");
            }
            if(_where_key_list.Length>0)
            {
                _conditionBuilder.Append(" where ");
                for(int i=0; i<_where_key_list.Length; i++)
                {
                    CQueryWherePara _para=ParaDescription.GetWherePara(_where_key_list[i]);
                    // Values are appended unquoted, and each condition ends in " and " so that the
                    // next one can follow directly.
                    _conditionBuilder.Append(_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_para.Operation) + " " + _para.ColumValue + " and ");
                }
                // Trims the last four characters, the leftover "and ", so one condition leaves "
                // where ID <op> 5 ".
                _conditionBuilder.Remove(_conditionBuilder.Length - 4,4);
            }
            // Extra text in OtherWhere is added after " and " when conditions exist; otherwise it
            // starts the " where " clause itself.
            if(OtherWhere.Trim() != string.Empty)
            {
                if(_conditionBuilder.Length > 0)
                {
                    _conditionBuilder.Append(" and " + OtherWhere);
                } 
                else
                {
                    _conditionBuilder.Append(" where " + OtherWhere);
                }
            }

            // Select part, condition part, a space and v_sort are concatenated into the text that
            // is run.
            DataTable dt=CSqlServerDataQueryAcess.Instance().Run(_queryBuilder.ToString()+_conditionBuilder.ToString()+" "+v_sort,v_connection);
            return dt;
        }
        //添加排序字段以后的查询
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // Assigned so the out parameter is set on every path before the inner call overwrites
            // it.
            o_allrecord_cnt = 0;
            using(SqlConnection _conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,_conn);
            }
        }

        /// <summary>
        /// Paged variant: it builds a column list and a condition without the "where" keyword. Run
        /// receives those along with the table name, sort, page size and page index, and can report
        /// the total row count through o_allrecord_cnt by ref.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // Needs a value before it can be passed by ref to Run.
            o_allrecord_cnt = 0; 
            // Appends the direction to the sort text unless it is none: "Ver" with desc gives "Ver
            // desc", and any other direction adds " asc".
            if(v_orderdirection != OrderDirection.none)
            {
                if(v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            StringBuilder _queryBuilder=new StringBuilder();
            StringBuilder _conditionBuilder=new StringBuilder();
            string[] _show_key_list=ParaDescription.ShowKeys;
            string[] _where_key_list=ParaDescription.WhereKeys;
            if(_show_key_list.Length>0)
            {
                for(int i=0; i<_show_key_list.Length; i++)
                {
                    CQueryShowPara _para=ParaDescription.GetShowPara(_show_key_list[i]);
                    _queryBuilder.Append(_para.ColumName.Name + " as " + _para.ShowColumName + ",");
                }
                // Removes the final comma, so "ID as A,Name as B," becomes "ID as A,Name as B".
                _queryBuilder.Remove(_queryBuilder.Length - 1,1);
            } 
            else
            {
                // No show keys means "*", asking for all columns.
                _queryBuilder.Append("*");
            }

            if(_where_key_list.Length>0)
            {
                for(int i=0; i<_where_key_list.Length; i++)
                {
                    CQueryWherePara _para=ParaDescription.GetWherePara(_where_key_list[i]);
                    _conditionBuilder.Append(_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_para.Operation) + " " + _para.ColumValue + " and ");
                }
                // Cuts the trailing "and "; this overload never prefixes " where ".
                _conditionBuilder.Remove(_conditionBuilder.Length - 4,4);
            }
            if(OtherWhere.Trim() != string.Empty)
            {
                if(_conditionBuilder.Length > 0)
                {
                    _conditionBuilder.Append(" and " + OtherWhere);
                } 
                else
                {
                    // Without other conditions OtherWhere is used alone, keeping the condition
                    // text bare as Run receives it here.
                    _conditionBuilder.Append(OtherWhere);
                }
            }

            DataTable dt=CSqlServerDataQueryAcess.Instance().Run("Sys_FlowChartSet",_conditionBuilder.ToString(),_queryBuilder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;
        }
    }
}
