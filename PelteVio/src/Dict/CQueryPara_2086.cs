/*
 * Describes the ten columns of Dict_GoodsUnit and builds SQL against that table from show and
 * where parameters that callers add. Instance() returns a new object whose constructor fills the
 * column collections. The Add overloads put filter conditions or output columns into
 * _propertycollection, and the Query overloads read them back through ParaDescription to assemble
 * the statement. One Query pair returns all matching rows; the other pair hands the pieces to a
 * paging Run that can return the total count through a ref argument. Each pair has an overload
 * that creates and disposes its own connection and one that uses a caller-supplied connection.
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
    /// The static properties and the constructor describe the same ten columns with the same name,
    /// type and position. Editing one without the other would leave callers and the instance
    /// collections disagreeing.
    /// </summary>
    public class CQueryPara_2086: CQueryParaBase 
    {
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        public static CTableColumn DictKey
        {
            get
            {
                return new CTableColumn("DictKey", "", "Int", 2);
            }
        }
        public static CTableColumn UnitName
        {
            get
            {
                return new CTableColumn("UnitName", "", "VarChar", 3);
            }
        }
        public static CTableColumn UnitEName
        {
            get
            {
                return new CTableColumn("UnitEName", "", "VarChar", 4);
            }
        }
        public static CTableColumn UnitPName
        {
            get
            {
                return new CTableColumn("UnitPName", "", "VarChar", 5);
            }
        }
        /// <summary>
        /// BasicUnit is typed Char, so conditions on it need a quoted value, because Add stores
        /// values as raw SQL text.
        /// </summary>
        public static CTableColumn BasicUnit
        {
            get
            {
                return new CTableColumn("BasicUnit", "", "Char", 6);
            }
        }
        /// <summary>
        /// BasicUnitRate is typed Decimal and is the only non-Int, non-text column here. A
        /// condition value for it is written unquoted, for example "1.5".
        /// </summary>
        public static CTableColumn BasicUnitRate
        {
            get
            {
                return new CTableColumn("BasicUnitRate", "", "Decimal", 7);
            }
        }
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 8);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 9);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 10);
            }
        }

        /// <summary>
        /// Private constructor, reached only through Instance(). It appends each column name to
        /// _arraylist in order, maps the name to its caption in _column_list, and maps the name to
        /// its CTableColumn in _list. Hashtable.Add throws on a duplicate key, so each name may
        /// appear only once.
        /// </summary>
        private CQueryPara_2086()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // _viewname is set to Dict_GoodsUnit, the same table name that both Query methods also
            // write directly into their SQL.
            _viewname = "Dict_GoodsUnit";
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("DictKey");
            _column_list.Add("DictKey", "单位组别");
            _list.Add("DictKey", new CTableColumn("DictKey", "", "Int", 2));
            _arraylist.Add("UnitName");
            _column_list.Add("UnitName", "单位名称");
            _list.Add("UnitName", new CTableColumn("UnitName", "", "VarChar", 3));
            _arraylist.Add("UnitEName");
            _column_list.Add("UnitEName", "单位英文名");
            _list.Add("UnitEName", new CTableColumn("UnitEName", "", "VarChar", 4));
            _arraylist.Add("UnitPName");
            _column_list.Add("UnitPName", "名称复数");
            _list.Add("UnitPName", new CTableColumn("UnitPName", "", "VarChar", 5));
            _arraylist.Add("BasicUnit");
            _column_list.Add("BasicUnit", "是否基本单位");
            _list.Add("BasicUnit", new CTableColumn("BasicUnit", "", "Char", 6));
            _arraylist.Add("BasicUnitRate");
            _column_list.Add("BasicUnitRate", "基本单位换算率");
            _list.Add("BasicUnitRate", new CTableColumn("BasicUnitRate", "", "Decimal", 7));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 8));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "顺序");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 9));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 10));
        }
        /// <summary>
        /// No shared instance is kept; each call constructs a new one.
        /// </summary>
        public static CQueryPara_2086 Instance()
        {
            return new CQueryPara_2086();
        }
        /// <summary>
        /// Adds a where condition. The value is later placed into SQL unchanged, so a VarChar value
        /// such as a unit name must arrive already quoted.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// Accepts the operator as an integer and casts it to OperationMark unchecked, so an
        /// undefined number is passed on as is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation)); 
        }
        /// <summary>
        /// Adds an output column under the caller's alias, which becomes the text after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Builds a connection from the current environment and passes it to the overload below.
        /// The using block disposes it when the call returns or throws.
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
        /// Example, assuming ConvertOperationMark returns "=": show key UnitName with alias U,
        /// where keys DictKey = 3 and BasicUnit = '1', and v_sort "order by SortID" give "select
        /// UnitName as U from Dict_GoodsUnit with (nolock)  where DictKey = 3 and BasicUnit = '1'
        /// order by SortID".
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
                // Drops the comma after the final column. The enclosing Length > 0 check means at
                // least one entry was appended.
                _columnbuilder.Remove(_columnbuilder.Length - 1, 1);
                _columnbuilder.Append(" from Dict_GoodsUnit with (nolock) ");
            }
            else
            {
               _columnbuilder.Append("select * from Dict_GoodsUnit with (nolock) ");
            }
            if (_wherekeys.Length > 0)
            {
                _wherebuilder.Append(" where ");
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara _para = ParaDescription.GetWherePara(_wherekeys[i]);
                    _wherebuilder.Append(_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_para.Operation) + " " + _para.ColumValue + " and ");
                }
                // Deletes the trailing "and " (four characters) and leaves a single space, so the
                // where text never ends with a dangling "and".
                _wherebuilder.Remove(_wherebuilder.Length - 4, 4);
            }
            // If OtherWhere is not blank, it is appended after "and" when typed conditions exist,
            // or after "where" when it is the only condition.
            if (this.OtherWhere.Trim() != "")
            {
                if (_wherebuilder.Length > 0)
                {
                    _wherebuilder.Append(" and " + this.OtherWhere);
                }
                else
                {
                    _wherebuilder.Append(" where " + this.OtherWhere);
                }
            }
            // The sort string is concatenated after one space with no keyword added, so it must
            // supply "order by" itself or be empty.
            DataTable _result_table = CSqlServerDataQueryAcess.Instance().Run(_columnbuilder.ToString() + _wherebuilder.ToString() + " " + v_sort,v_connection);
            return _result_table;
        }
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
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
            // Set to 0 before the ref call below, because C# requires a definitely assigned
            // variable for ref arguments.
            o_allrecord_cnt = 0;
            // Example: v_sort "SortID" with desc becomes "SortID desc", none leaves "SortID" as it
            // is, and any other direction gives "SortID asc".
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
            // Only column expressions are built here. The table name goes to Run as its own
            // argument, so neither "select" nor "from" appears.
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
                // "*" requests all columns when no show parameters were added.
                _columnbuilder.Append("*");
            }
            if (_wherekeys.Length > 0)
            {
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara _para = ParaDescription.GetWherePara(_wherekeys[i]);
                    _wherebuilder.Append(_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_para.Operation) + " " + _para.ColumValue + " and ");
                }
                // The condition text has no "where" keyword. After the trim, "DictKey = 3 and "
                // becomes "DictKey = 3 ".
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
                    // Without typed conditions, OtherWhere becomes the whole condition text.
                    _wherebuilder.Append(this.OtherWhere);
                }
            }
            // Run receives the table name, condition text, column list, sort, page size, page
            // index and connection. It can set the total matching count through the ref argument,
            // which is 0 otherwise.
            DataTable _result_table = CSqlServerDataQueryAcess.Instance().Run("Dict_GoodsUnit", _wherebuilder.ToString(), _columnbuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return _result_table;
        }
    }
}
