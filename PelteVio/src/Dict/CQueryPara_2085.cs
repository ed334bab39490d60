/*
 * Describes the seven columns of v_DictGoodsUnitGroup and builds select queries over it from
 * parameters a caller adds. Instance() yields a new object whose constructor records the column
 * list. The Add overloads add filter conditions (column, value, operator) or output columns
 * (column, optional alias) to _propertycollection. A Query overload then reads them back through
 * ParaDescription. The full-result Query runs one finished statement, while the paged Query gives
 * the pieces separately to the paging Run, which can report the total count by ref.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Dict
{
    /// <summary>
    /// Callers use the static properties as arguments to Add. The constructor keeps its own
    /// per-instance copy of the same seven definitions, so the two lists must be changed together.
    /// </summary>
    public class CQueryPara_2085: CQueryParaBase 
    {
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        /// <summary>
        /// DictType and DictKey are both Int columns and can be used in where conditions like any
        /// other column.
        /// </summary>
        public static CTableColumn DictType
        {
            get
            {
                return new CTableColumn("DictType", "", "Int", 2);
            }
        }
        public static CTableColumn DictKey
        {
            get
            {
                return new CTableColumn("DictKey", "", "Int", 3);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 4);
            }
        }
        public static CTableColumn DictValue
        {
            get
            {
                return new CTableColumn("DictValue", "", "VarChar", 5);
            }
        }
        public static CTableColumn DictMemo
        {
            get
            {
                return new CTableColumn("DictMemo", "", "VarChar", 6);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 7);
            }
        }

        /// <summary>
        /// Fills three collections keyed by column name: the ordered name list, the caption table
        /// and the CTableColumn table. The Status column gets the caption IsDel, and SortID uses
        /// its own name as the caption. A duplicate key would make Hashtable.Add throw, so each
        /// name appears once.
        /// </summary>
        private CQueryPara_2085()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // _viewname stores the same source name that the Query methods also write literally
            // into their SQL.
            _viewname = "v_DictGoodsUnitGroup";
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("DictType");
            _column_list.Add("DictType", "字典类型");
            _list.Add("DictType", new CTableColumn("DictType", "", "Int", 2));
            _arraylist.Add("DictKey");
            _column_list.Add("DictKey", "字典Key");
            _list.Add("DictKey", new CTableColumn("DictKey", "", "Int", 3));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "SortID");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 4));
            _arraylist.Add("DictValue");
            _column_list.Add("DictValue", "字典值");
            _list.Add("DictValue", new CTableColumn("DictValue", "", "VarChar", 5));
            _arraylist.Add("DictMemo");
            _column_list.Add("DictMemo", "备注");
            _list.Add("DictMemo", new CTableColumn("DictMemo", "", "VarChar", 6));
            _arraylist.Add("Status");
            _column_list.Add("Status", "IsDel");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 7));
        }
        /// <summary>
        /// Creates a fresh object on every call; nothing is cached between calls.
        /// </summary>
        public static CQueryPara_2085 Instance()
        {
            return new CQueryPara_2085();
        }
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// Lets a caller give the operator as an int. Any int casts to OperationMark without a
        /// range check, and ConvertOperationMark decides what SQL text results.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation)); 
        }
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// Adds an output column with no alias argument. The "as" text later comes from the
        /// ShowColumName that CQueryShowPara.Instance assigns.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Owns the connection's lifetime: it builds one from CEnvironment's current connection
        /// string, runs the query on it, and disposes it as the using block exits.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            System.Data.DataTable _result;
            using (SqlConnection _sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _result = Query(v_sort, _sqlconnection);
            }
            return _result;
        }
        /// <summary>
        /// Builds the statement in a fixed order: select list, from with the nolock hint, where
        /// text, then sort. Without show parameters it selects every column.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder _columnbuilder = new StringBuilder();
            StringBuilder _wherebuilder = new StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
            if (_showkeys.Length > 0)
            {
               _columnbuilder.Append("select ");
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeys[i]);
                    _columnbuilder.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                // The loop leaves a trailing comma, for example "ID as ID,DictValue as V,".
                // Dropping the last character gives "ID as ID,DictValue as V".
                _columnbuilder.Remove(_columnbuilder.Length - 1, 1);
                _columnbuilder.Append(" from v_DictGoodsUnitGroup with (nolock) ");
            }
            else
            {
               _columnbuilder.Append("select * from v_DictGoodsUnitGroup with (nolock) ");
            }
            if (_wherekeys.Length > 0)
            {
                _wherebuilder.Append(" where ");
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara _para = ParaDescription.GetWherePara(_wherekeys[i]);
                    // Each condition is written as name, operator text and raw value, then " and
                    // ". Any OR logic can only be supplied through OtherWhere.
                    _wherebuilder.Append(_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_para.Operation) + " " + _para.ColumValue + " and ");
                }
                // Cuts the final "and " and keeps one trailing space. With conditions DictType = 2
                // and Status = 0 the result is " where DictType = 2 and Status = 0 ".
                _wherebuilder.Remove(_wherebuilder.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (_wherebuilder.Length > 0)
                {
                    _wherebuilder.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // The where keyword is only needed when no typed condition has already added
                    // it.
                    _wherebuilder.Append(" where " + this.OtherWhere);
                }
            }
            // The sort text is added after a space exactly as passed, so it must include "order
            // by" itself or be empty.
            DataTable _result_table = CSqlServerDataQueryAcess.Instance().Run(_columnbuilder.ToString() + _wherebuilder.ToString() + " " + v_sort,v_connection);
            return _result_table;
        }
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out parameter needs a value on every path before return. The nested call assigns
            // it again.
            o_allrecord_cnt = 0;
            System.Data.DataTable _result;
            using (SqlConnection _sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                 _result = Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _sqlconnection);
            }
            return _result;
        }
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction only adds a suffix: desc gives " desc", none adds nothing, and any
            // other value gives " asc". For example, "DictKey" with asc becomes "DictKey asc".
            if (v_orderdirection!=OrderDirection.none)
            {
                if (v_orderdirection==OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            StringBuilder _columnbuilder = new StringBuilder();
            StringBuilder _wherebuilder = new StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
            if (_showkeys.Length > 0)
            {
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeys[i]);
                    _columnbuilder.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                _columnbuilder.Remove(_columnbuilder.Length - 1, 1);
            }
            else
            {
                // A lone "*" stands in for the column list when no show parameters exist. No
                // select or from is added here because Run builds them from the table name.
                _columnbuilder.Append("*");
            }
            if (_wherekeys.Length > 0)
            {
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara _para = ParaDescription.GetWherePara(_wherekeys[i]);
                    // Builds the same "name op value and " chain as the full-result Query, but
                    // with no leading " where ".
                    _wherebuilder.Append(_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_para.Operation) + " " + _para.ColumValue + " and ");
                }
                _wherebuilder.Remove(_wherebuilder.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (_wherebuilder.Length > 0)
                {
                    _wherebuilder.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no typed conditions, OtherWhere alone becomes the condition text handed
                    // to Run.
                    _wherebuilder.Append(this.OtherWhere);
                }
            }
            // The arguments to Run are table name, condition text, column list, sort, page size,
            // page index, connection and the ref count. The count was set to 0 above, so it stays
            // 0 unless Run writes it.
            DataTable _result_table = CSqlServerDataQueryAcess.Instance().Run("v_DictGoodsUnitGroup", _wherebuilder.ToString(), _columnbuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return _result_table;
        }
    }
}
