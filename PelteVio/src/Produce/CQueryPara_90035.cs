/*
 * Builds and runs read queries against the Vs_WorkProcess_Info view from a set of column
 * descriptors. Callers get an instance, register output columns and filter conditions through the
 * Add overloads, then call Query. Query turns the registered show and where entries, plus any
 * extra OtherWhere text, into SQL. The unpaged Query overloads run the full statement text. The
 * paged overloads hand the view name, condition, column list and sort to a paging runner that also
 * reports the total row count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Produce
{
    /// <summary>
    /// Describes the view's 24 columns and assembles queries over it from the parameters collected
    /// in the inherited _propertycollection.
    /// </summary>
    public class CQueryPara_90035 : EvlaRa.DataLib.CQueryParaBase
    {
		/// <summary>
		/// Each static accessor builds a new CTableColumn on every read, so two reads never return
		/// the same object. The last argument is the column's position, running 1 to 24 in the same
		/// order the constructor registers them.
		/// </summary>
		public static CTableColumn ID {get{return new CTableColumn("ID","","Int",1);}}
		public static CTableColumn MainTypeID {get{return new CTableColumn("MainTypeID","","Int",2);}}
		public static CTableColumn ParentID {get{return new CTableColumn("ParentID","","Int",3);}}
		public static CTableColumn ProcessNo {get{return new CTableColumn("ProcessNo","","VarChar",4);}}
		public static CTableColumn ProcessName {get{return new CTableColumn("ProcessName","","VarChar",5);}}
		public static CTableColumn ProcessEName {get{return new CTableColumn("ProcessEName","","VarChar",6);}}
		public static CTableColumn WorkCenterID {get{return new CTableColumn("WorkCenterID","","Int",7);}}
		public static CTableColumn ProcessNum {get{return new CTableColumn("ProcessNum","","Decimal",8);}}
		public static CTableColumn ProcessHour {get{return new CTableColumn("ProcessHour","","Decimal",9);}}
		public static CTableColumn MemoOne {get{return new CTableColumn("MemoOne","","VarChar",10);}}
		public static CTableColumn MemoTwo {get{return new CTableColumn("MemoTwo","","VarChar",11);}}
		public static CTableColumn MemoThree {get{return new CTableColumn("MemoThree","","VarChar",12);}}
		public static CTableColumn CreateTime {get{return new CTableColumn("CreateTime","","DateTime",13);}}
		public static CTableColumn EditTime {get{return new CTableColumn("EditTime","","DateTime",14);}}
		public static CTableColumn OpName {get{return new CTableColumn("OpName","","VarChar",15);}}
		public static CTableColumn OpCode {get{return new CTableColumn("OpCode","","VarChar",16);}}
		public static CTableColumn ApproveStatus {get{return new CTableColumn("ApproveStatus","","Char",17);}}
		public static CTableColumn ApproveFlowID {get{return new CTableColumn("ApproveFlowID","","Int",18);}}
		public static CTableColumn ApproveLevel {get{return new CTableColumn("ApproveLevel","","Int",19);}}
		public static CTableColumn ExecStatus {get{return new CTableColumn("ExecStatus","","Char",20);}}
		public static CTableColumn LineColor {get{return new CTableColumn("LineColor","","Int",21);}}
		public static CTableColumn IsAutoNo {get{return new CTableColumn("IsAutoNo","","Char",22);}}
		public static CTableColumn SortID {get{return new CTableColumn("SortID","","Int",23);}}
		public static CTableColumn Status {get{return new CTableColumn("Status","","Char",24);}}

        /// <summary>
        /// The constructor is private, so instances come only from Instance().
        /// </summary>
        private CQueryPara_90035()
        {
            // Add entries go into this collection, and ParaDescription is what Query later reads.
            this._propertycollection = CQueryParaCollection.Instance();
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// The view name stored here matches the literal hard-coded in both Query bodies, so a
			// rename must change all of them.
			this._viewname = "Vs_WorkProcess_Info";

			// Each column is registered three ways: its name in _arraylist to keep the order, a
			// display label in _column_list, and a descriptor in _list. Hashtable.Add throws on a
			// repeated key, so each column name may appear only once.
			_arraylist.Add("ID"); 
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("MainTypeID"); 
			// The second string is a display label, not a column name; labels are only hashtable
			// values and need not be unique.
			_column_list.Add("MainTypeID","大类ID");
			_list.Add("MainTypeID",new CTableColumn("MainTypeID","","Int",2));
			_arraylist.Add("ParentID"); 
			_column_list.Add("ParentID","父类ID");
			_list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
			_arraylist.Add("ProcessNo"); 
			_column_list.Add("ProcessNo","工序编号");
			_list.Add("ProcessNo",new CTableColumn("ProcessNo","","VarChar",4));
			_arraylist.Add("ProcessName"); 
			_column_list.Add("ProcessName","工序名称");
			_list.Add("ProcessName",new CTableColumn("ProcessName","","VarChar",5));
			_arraylist.Add("ProcessEName"); 
			_column_list.Add("ProcessEName","英文名称");
			_list.Add("ProcessEName",new CTableColumn("ProcessEName","","VarChar",6));
			_arraylist.Add("WorkCenterID"); 
			_column_list.Add("WorkCenterID","工作中心");
			_list.Add("WorkCenterID",new CTableColumn("WorkCenterID","","Int",7));
			_arraylist.Add("ProcessNum"); 
			_column_list.Add("ProcessNum","工序产值");
			_list.Add("ProcessNum",new CTableColumn("ProcessNum","","Decimal",8));
			_arraylist.Add("ProcessHour"); 
			_column_list.Add("ProcessHour","标准工时");
			_list.Add("ProcessHour",new CTableColumn("ProcessHour","","Decimal",9));
			_arraylist.Add("MemoOne"); 
			_column_list.Add("MemoOne","说明一");
			_list.Add("MemoOne",new CTableColumn("MemoOne","","VarChar",10));
			_arraylist.Add("MemoTwo"); 
			_column_list.Add("MemoTwo","说明二");
			_list.Add("MemoTwo",new CTableColumn("MemoTwo","","VarChar",11));
			_arraylist.Add("MemoThree"); 
			_column_list.Add("MemoThree","说明三");
			_list.Add("MemoThree",new CTableColumn("MemoThree","","VarChar",12));
			_arraylist.Add("CreateTime"); 
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",13));
			_arraylist.Add("EditTime"); 
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",14));
			_arraylist.Add("OpName"); 
			_column_list.Add("OpName","操作人");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",15));
			_arraylist.Add("OpCode"); 
			// OpCode carries the same label as OpName, which is allowed because only keys must
			// differ.
			_column_list.Add("OpCode","操作人");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",16));
			_arraylist.Add("ApproveStatus"); 
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",17));
			_arraylist.Add("ApproveFlowID"); 
			_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",18));
			_arraylist.Add("ApproveLevel"); 
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",19));
			_arraylist.Add("ExecStatus"); 
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",20));
			_arraylist.Add("LineColor"); 
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",21));
			_arraylist.Add("IsAutoNo"); 
			_column_list.Add("IsAutoNo","自动编码");
			_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",22));
			_arraylist.Add("SortID"); 
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",23));
			_arraylist.Add("Status"); 
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",24));

        }

        /// <summary>
        /// Every call returns a fresh instance with newly built column tables.
        /// </summary>
        public static CQueryPara_90035 Instance()
        {
            return new CQueryPara_90035();
        }

        /// <summary>
        /// Records a filter condition of the form column, operator, value, which Query later joins
        /// into the WHERE clause.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));

        }


        /// <summary>
        /// The int is cast straight to OperationMark without a range check, so a value outside the
        /// enum passes through as is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark) v_operation));

        }


        /// <summary>
        /// Records an output column together with the alias it is selected under.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }


        /// <summary>
        /// Records an output column with no alias supplied here; the alias comes from
        /// CQueryShowPara.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }


        /// <summary>
        /// Opens a connection from the current environment's connection string. The using block
        /// disposes it once the table has been returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }


        /// <summary>
        /// v_sort is appended verbatim after the WHERE text, separated by one space, so it must be
        /// a complete ORDER BY clause or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder _builder = new StringBuilder();
            StringBuilder _builderwhere = new StringBuilder();
            string[] _showkeys = this.ParaDescription.ShowKeys;
            string[] _wherekeys = this.ParaDescription.WhereKeys;

            // With no show entries every column is returned; otherwise each entry becomes "Name as
            // Alias,".
            if (_showkeys.Length > 0)
            {
                _builder.Append("select ");
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara _showpara = this.ParaDescription.GetShowPara(_showkeys[i]);
                    _builder.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                // Drops the trailing comma, so "ProcessNo as No," becomes "ProcessNo as No".
                _builder.Remove(_builder.Length - 1, 1);
                _builder.Append(" from Vs_WorkProcess_Info with (nolock) ");
            }
            else
            {
                // Both branches leave a trailing space so the WHERE text can follow directly.
                _builder.Append("select * from Vs_WorkProcess_Info with (nolock) ");
            }

            // Every condition is written as "Name op Value and " with ColumValue inserted as raw
            // SQL text. Any quoting of string values must already be part of the value.
            if (_wherekeys.Length > 0)
            {
                _builderwhere.Append(" where ");
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara _wherepara = this.ParaDescription.GetWherePara(_wherekeys[i]);
                    _builderwhere.Append(_wherepara.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " "
                        + _wherepara.ColumValue + " and ");
                }
                // Removing four characters strips "and " but keeps the space before it: "ID = 5
                // and " becomes "ID = 5 ".
                _builderwhere.Remove(_builderwhere.Length - 4, 4);
            }

            // OtherWhere is free SQL text added to the built conditions. It must not be null
            // because Trim is called on it.
            if (OtherWhere.Trim() != "")
            {
                if (_builderwhere.Length > 0)
                {
                    _builderwhere.Append(" and " + OtherWhere.ToString());
                }
                else
                {
                    // OtherWhere alone supplies the WHERE keyword when no conditions were
                    // registered.
                    _builderwhere.Append(" where " + OtherWhere.ToString());
                }
            }

            // The statement is select list, view, WHERE text, a space, then the sort.
            DataTable _datatable = CSqlServerDataQueryAcess.Instance().Run(_builder.ToString() + _builderwhere.ToString() + " " + v_sort, v_connection);
            return _datatable;
        }


        /// <summary>
        /// Same connection handling as the unpaged overload. The count is zeroed first so the out
        /// parameter is assigned before the inner call.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The inner overload sets the real total; zero here only satisfies the out rule.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }


        /// <summary>
        /// Builds only the fragments (column list, bare condition, sort) and lets
        /// CSqlServerDataQueryAcess compose the paged statement over the view.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // Here v_sort is a sort expression, not a clause. With desc, "SortID" becomes "SortID
            // desc"; with none it is passed on unchanged.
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

            StringBuilder _builder = new StringBuilder();
            StringBuilder _builderwhere = new StringBuilder();
            string[] _showkeys = this.ParaDescription.ShowKeys;
            string[] _wherekeys = this.ParaDescription.WhereKeys;

            // Same aliased column list as the unpaged query, but without the "select" and "from"
            // parts.
            if (_showkeys.Length > 0)
            {
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara _showpara = this.ParaDescription.GetShowPara(_showkeys[i]);
                    _builder.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                _builder.Remove(_builder.Length - 1, 1);
            }
            else
            {
                // "*" takes the place of the column list when nothing was registered to show.
                _builder.Append("*");
            }

            if (_wherekeys.Length > 0)
            {
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara _wherepara = this.ParaDescription.GetWherePara(_wherekeys[i]);
                    _builderwhere.Append(_wherepara.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " "
                        + _wherepara.ColumValue + " and ");
                }
                // Same trimming of the last "and " as in the unpaged query.
                _builderwhere.Remove(_builderwhere.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (_builderwhere.Length > 0)
                {
                    _builderwhere.Append(" and " + OtherWhere.ToString());
                }
                else
                {
                    // No " where " prefix is added on this path, because the paging runner
                    // receives a bare condition rather than a clause.
                    _builderwhere.Append(OtherWhere.ToString());
                }
            }


            // o_allrecord_cnt is passed by ref so the runner can report the total matching rows
            // alongside the requested page of v_pagesize rows at v_pageindex.
            DataTable _datatable = CSqlServerDataQueryAcess.Instance().Run("Vs_WorkProcess_Info",_builderwhere.ToString(), _builder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return _datatable;
        }

   }
}
