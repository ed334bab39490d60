/*
 * Builds and runs read queries on v_DictList, which offers six columns: DictType, MainTypeID,
 * TypeName, TableName, DictName and Status. The Add overloads record which columns to return and
 * which conditions to apply in the query collection. Each Query method reads those entries back
 * through ParaDescription and turns them into SQL text or into separate pieces.
 * CSqlServerDataQueryAcess then runs the result. The connectionless forms open their own
 * connection from CEnvironment's current connection string and delegate to the forms that take
 * one. Results come back either as all matching rows or as one page with a total count.
 */
namespace PelteVio.Dict
{
    using EvlaRa.DataLib;
    using DataComponent.SqlServer;
    using System;
    using System.Text;
    using System.Data;
    using System.Collections;
    using EvlaRa.WebAppPlat;
    using System.Data.SqlClient;

    public class CQueryPara_2006 : CQueryParaBase
    {
        
        /// <summary>
        /// Every read creates a new CTableColumn. The name, type text and ordinal match the
        /// DictType entry registered in the constructor.
        /// </summary>
        public static CTableColumn DictType
        {
            get
            {
                return new CTableColumn("DictType", "", "Int", 1);
            }
            
        }
		
        public static CTableColumn MainTypeID
        {
            get
            {
                return new CTableColumn("MainTypeID", "", "Int", 2);
            }
            
        }
		
        public static CTableColumn TypeName
        {
            get
            {
                return new CTableColumn("TypeName", "", "VarChar", 3);
            }
            
        }
		
        public static CTableColumn TableName
        {
            get
            {
                return new CTableColumn("TableName", "", "VarChar", 4);
            }
            
        }
		
        public static CTableColumn DictName
        {
            get
            {
                return new CTableColumn("DictName", "", "VarChar", 5);
            }
            
        }
		
        /// <summary>
        /// Last of the six column descriptors; its ordinal 6 matches its place in the constructor's
        /// list.
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 6);
            }
            
        }
		


        /// <summary>
        /// Private, so objects are made only through Instance(). The constructor fills the ordered
        /// name list, the label table and the CTableColumn table in the same column order.
        /// </summary>
        private CQueryPara_2006()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "v_DictList";
            

            _arraylist.Add("DictType");
            _column_list.Add("DictType","字典类型");
            _list.Add("DictType", new CTableColumn("DictType", "", "Int", 1));
            _arraylist.Add("MainTypeID");
            _column_list.Add("MainTypeID","大类ID");
            _list.Add("MainTypeID", new CTableColumn("MainTypeID", "", "Int", 2));
            _arraylist.Add("TypeName");
            _column_list.Add("TypeName","类型名称");
            _list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 3));
            _arraylist.Add("TableName");
            _column_list.Add("TableName","表名");
            _list.Add("TableName", new CTableColumn("TableName", "", "VarChar", 4));
            _arraylist.Add("DictName");
            _column_list.Add("DictName","字典名");
            _list.Add("DictName", new CTableColumn("DictName", "", "VarChar", 5));
            _arraylist.Add("Status");
            // Status is registered with an empty label, unlike the other five columns.
            _column_list.Add("Status","");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 6));
        }

        public static CQueryPara_2006 Instance()
        {
            return new CQueryPara_2006();
        }

        /// <summary>
        /// Records a where condition; its value is later written into the SQL text unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Takes the operation as an int and casts it to OperationMark without any range check, so
        /// only numbers matching enum members give a defined operation.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column with the alias that Query writes after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records an output column without an alias argument. Query still writes "as" followed by
        /// whatever ShowColumName the resulting CQueryShowPara holds.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        
        public override DataTable Query(string v_sort)
        {
        
            // The connection is disposed when the using block ends, whether the inner Query
            // returns or throws.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sql = new StringBuilder();
            StringBuilder v_where = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            
            // With show keys, the list is built as "col as alias," pairs and the final comma is
            // removed. For example, DictName→Name gives "select DictName as Name from v_DictList
            // with (nolock) ".
            if (v_showkeys.Length > 0)
            {
                v_sql.Append("select ");
		for (int v_showindex=0;v_showindex <v_showkeys.Length;v_showindex++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_showindex]);
                    v_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_sql.Remove(v_sql.Length - 1, 1);
                v_sql.Append(" from v_DictList with (nolock) ");
            }
            else
            {
                // With no show keys, every column of the view is selected.
                v_sql.Append("select * from v_DictList with (nolock) ");
            }

            if (v_wherekeys.Length > 0)
            {
                v_where.Append(" where ");
                for (int v_whereindex = 0; v_whereindex < v_wherekeys.Length; v_whereindex++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_whereindex]);
                    // Each condition is followed by " and ", and the last 4 characters are then
                    // removed. " where Status = 'A' and " thus ends as " where Status = 'A' ".
                    // Text values need their quotes inside ColumValue, since none are added here.
                    v_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                v_where.Remove(v_where.Length - 4, 4);
            }

            // OtherWhere is trimmed, so it must not be null. Text appended here is used verbatim
            // as extra conditions.
            if (OtherWhere.Trim() != "")
            {
                if (v_where.Length > 0)
                {
                    v_where.Append(" and " + OtherWhere);
                }
                else
                {
                    v_where.Append(" where " + OtherWhere);
                }
            }
            // v_sort goes after one space with no keyword added, so the caller supplies the full
            // clause, for example "order by DictName", or an empty string.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_where.ToString() + " " + v_sort,v_connection);
            return v_dt;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            
            // Any direction other than none adds " desc" or " asc". "DictName" with asc becomes
            // "DictName asc".
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            
            StringBuilder v_column = new StringBuilder();
            StringBuilder v_where = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                for (int v_showindex = 0; v_showindex < v_showkeys.Length; v_showindex++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_showindex]);
                    v_column.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_column.Remove(v_column.Length - 1, 1);
            }
            else
            {
                // "*" stands for all columns when no show entries were added.
                v_column.Append("*");
            }

            // Conditions are built the same way as in the non-paged form, minus the "where"
            // keyword, because Run takes the condition text as its own argument.
            if (v_wherekeys.Length > 0)
            {
                for (int v_whereindex = 0; v_whereindex < v_wherekeys.Length; v_whereindex++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_whereindex]);
                    v_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                v_where.Remove(v_where.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (v_where.Length > 0)
                {
                    v_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // Without built conditions, OtherWhere becomes the whole condition text, again
                    // without "where".
                    v_where.Append(OtherWhere);
                }
            }
            
            // The view name, condition, column list, sort, page size and page index are passed
            // separately. o_allrecord_cnt starts at 0 and goes by ref, so any total Run fills in
            // comes back through the out parameter.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("v_DictList", v_where.ToString(), v_column.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_dt;
        
        }
}

}
