/*
 * Queries the v_PropertyFields view on SQL Server, covering the thirteen columns from ID through
 * SortID. Static properties supply column descriptors, and Add turns them into output columns or
 * filter conditions held in _propertycollection. Query reads those back through ParaDescription
 * together with OtherWhere. The unpaged form writes a whole select ... from ... with (nolock)
 * statement. The paged form builds only the column list and the condition body for
 * CSqlServerDataQueryAcess.Run, which also reports the total record count. The overloads without a
 * connection open their own from CEnvironment and dispose it afterwards.
 */
using EvlaRa.DataLib;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using System.Data;
using System.Text;
using EvlaRa.WebAppPlat;

namespace PelteVio.Customer
{
    /// <summary>
    /// Fills the collections inherited from CQueryParaBase for v_PropertyFields; OtherWhere and
    /// ParaDescription also come from that base.
    /// </summary>
    public class CQueryPara_10068 : CQueryParaBase
    {
        /// <summary>
        /// Every read returns a new CTableColumn with the name, an empty second argument, the SQL
        /// type name and a position. These values must match the entries the constructor adds to
        /// _list.
        /// </summary>
        public static CTableColumn ID{get{return new CTableColumn("ID", "", "Int", 1);}}
        public static CTableColumn TableName{get{return new CTableColumn("TableName", "", "VarChar", 2);}}
        public static CTableColumn TableNo{get{return new CTableColumn("TableNo", "", "Int", 3);}}
        public static CTableColumn FieldName{get{return new CTableColumn("FieldName", "", "VarChar", 4);}}
        public static CTableColumn FieldCaption{get{return new CTableColumn("FieldCaption", "", "VarChar", 5);}}
        public static CTableColumn FieldType{get{return new CTableColumn("FieldType", "", "Int", 6);}}
        public static CTableColumn FieldTypeName{get{return new CTableColumn("FieldTypeName", "", "VarChar", 7);}}
        public static CTableColumn DictName{get{return new CTableColumn("DictName", "", "VarChar", 8);}}
        public static CTableColumn DefaultValue{get{return new CTableColumn("DefaultValue", "", "VarChar", 9);}}
        public static CTableColumn SchemeID{get{return new CTableColumn("SchemeID", "", "Int", 10);}}
        public static CTableColumn SysType{get{return new CTableColumn("SysType", "", "VarChar", 11);}}
        public static CTableColumn DataPrecision{get{return new CTableColumn("DataPrecision", "", "Int", 12);}}
        public static CTableColumn SortID{get{return new CTableColumn("SortID", "", "Int", 13);}}

         /// <summary>
         /// Only Instance can call this. For each column the constructor appends the name to
         /// _arraylist, stores a caption in _column_list and stores a CTableColumn in _list. A
         /// duplicate name would make Hashtable.Add throw.
         /// </summary>
         private CQueryPara_10068()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

             // Stores the view name, although both Query forms below spell v_PropertyFields out in
             // their own SQL.
             _viewname = "v_PropertyFields";
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("TableName");
            _column_list.Add("TableName", "自定义表名称");
            _list.Add("TableName", new CTableColumn("TableName", "", "VarChar", 2));
            _arraylist.Add("TableNo");
            _column_list.Add("TableNo", "表编号");
            _list.Add("TableNo", new CTableColumn("TableNo", "", "Int", 3));
            _arraylist.Add("FieldName");
            _column_list.Add("FieldName", "自定义字段");
            _list.Add("FieldName", new CTableColumn("FieldName", "", "VarChar", 4));
            _arraylist.Add("FieldCaption");
            _column_list.Add("FieldCaption", "");
            _list.Add("FieldCaption", new CTableColumn("FieldCaption", "", "VarChar", 5));
            _arraylist.Add("FieldType");
            _column_list.Add("FieldType", "字段类型");
            _list.Add("FieldType", new CTableColumn("FieldType", "", "Int", 6));
            _arraylist.Add("FieldTypeName");
            _column_list.Add("FieldTypeName", "字段类型名称");
            _list.Add("FieldTypeName", new CTableColumn("FieldTypeName", "", "VarChar", 7));
            _arraylist.Add("DictName");
            _column_list.Add("DictName", "字典名称");
            _list.Add("DictName", new CTableColumn("DictName", "", "VarChar", 8));
            _arraylist.Add("DefaultValue");
            _column_list.Add("DefaultValue", "DefaultValue");
            _list.Add("DefaultValue", new CTableColumn("DefaultValue", "", "VarChar", 9));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "方案ID");
            _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 10));
            _arraylist.Add("SysType");
            _column_list.Add("SysType", "系统类型");
            _list.Add("SysType", new CTableColumn("SysType", "", "VarChar", 11));
            _arraylist.Add("DataPrecision");
            _column_list.Add("DataPrecision", "精度");
            _list.Add("DataPrecision", new CTableColumn("DataPrecision", "", "Int", 12));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序ID");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 13));
        }

        /// <summary>
        /// Returns a newly constructed object on every call.
        /// </summary>
        public static CQueryPara_10068 Instance()
        {
            return new CQueryPara_10068();
        }

        /// <summary>
        /// Records a where condition that Query will combine with the others using "and".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Takes the operator as an int and casts it directly to OperationMark before building the
        /// condition.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column whose alias is v_showcolumname.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records an output column and leaves the alias to CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            // Opens a connection of its own from CEnvironment's current connection string; the
            // using block disposes it after the inner Query returns.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Assembles and runs a full select statement on the supplied connection.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder Showcolumn = new StringBuilder();
            StringBuilder Wherecolumn = new StringBuilder();
            string[] v_ShowKeys = ParaDescription.ShowKeys;
            string[] v_WhereKeys = ParaDescription.WhereKeys;
            // Select list: "column as alias" pairs, or "select *" when no output columns were
            // added.
            if (v_ShowKeys.Length > 0)
            {
                Showcolumn.Append("select ");
                for (int i = 0; i < v_ShowKeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(v_ShowKeys[i]);
                    Showcolumn.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Removes the comma after the final alias before the from clause is added.
                Showcolumn.Remove(Showcolumn.Length - 1, 1);
                Showcolumn.Append(" from v_PropertyFields with (nolock) ");
            }
            else
            {
                Showcolumn.Append("select * from v_PropertyFields with (nolock) ");
            }
            if (v_WhereKeys.Length > 0)
            {
                Wherecolumn.Append(" where ");
                for (int i = 0; i < v_WhereKeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(v_WhereKeys[i]);
                    // The value is concatenated verbatim, so text values must include their own
                    // quotes.
                    Wherecolumn.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // The loop leaves " and " at the end; cutting four characters leaves only the
                // trailing space, e.g. " where ID <op> 3 and " becomes " where ID <op> 3 ".
                Wherecolumn.Remove(Wherecolumn.Length - 4, 4);
            }
            // Extra condition text from OtherWhere is added with "and", or with "where" when no
            // conditions were built.
            if (this.OtherWhere.Trim() != "")
            {
                if (Wherecolumn.Length > 0)
                {
                    Wherecolumn.Append(" and " + this.OtherWhere);
                }
                else
                {
                    Wherecolumn.Append(" where " + this.OtherWhere);
                }
            }
            // No "order by" is inserted, so v_sort must contain the full ordering clause or be
            // empty.
            DataTable v_querytable = CSqlServerDataQueryAcess.Instance().Run(Showcolumn.ToString() + Wherecolumn.ToString() + " " + v_sort, v_connection);
            return v_querytable;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
            out int o_allrecord_cnt)
        {
            // Gives the out parameter a value before delegating; the inner call sets it again.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// Builds the column list and the where body separately and lets Run page the results and
        /// count all matching rows.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
            out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // A direction other than none is appended to v_sort: " desc" for desc, " asc"
            // otherwise.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            StringBuilder Showcolumn = new StringBuilder();
            StringBuilder Wherecolumn = new StringBuilder();
            string[] v_ShowKeys = ParaDescription.ShowKeys;
            string[] v_WhereKeys = ParaDescription.WhereKeys;
            // Only the column list is produced here; Run takes it in place of a full select.
            if (v_ShowKeys.Length > 0)
            {
                for (int i = 0; i < v_ShowKeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(v_ShowKeys[i]);
                    Showcolumn.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                Showcolumn.Remove(Showcolumn.Length - 1, 1);
            }
            else
            {
                // A bare "*" stands in for the column list when nothing was added through Add.
                Showcolumn.Append("*");
            }
            if (v_WhereKeys.Length > 0)
            {
                for (int i = 0; i < v_WhereKeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(v_WhereKeys[i]);
                    Wherecolumn.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Drops the last "and " so the body ends with a complete condition.
                Wherecolumn.Remove(Wherecolumn.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (Wherecolumn.Length > 0)
                {
                    Wherecolumn.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Added without "where" because Run receives only the condition body.
                    Wherecolumn.Append(this.OtherWhere);
                }
            }
            // Run overwrites o_allrecord_cnt through the ref argument with the total row count.
            DataTable v_querytable = CSqlServerDataQueryAcess.Instance().Run("v_PropertyFields", Wherecolumn.ToString(), Showcolumn.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_querytable;
        }
    }
}
