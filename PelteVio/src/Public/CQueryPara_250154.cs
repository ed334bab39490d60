/*
 * Describes the v_Property_Form source to the shared query framework and turns parameters gathered
 * on an instance into SQL Server queries. The static properties give callers column descriptors to
 * pass into the Add overloads, which store each one as a display column or a where-condition. The
 * Query overloads read those parameters back through ParaDescription, add any OtherWhere text, and
 * either run one full select statement or pass its pieces to a paged Run that also reports a total
 * count. The overloads without a connection argument open one from the environment's connection
 * string and delegate to the overloads that take one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;


namespace PelteVio.Public
{
    /// <summary>
    /// Query descriptor for v_Property_Form, reachable from outside only through Instance(),
    /// because the constructor is private.
    /// </summary>
    public class CQueryPara_250154 : CQueryParaBase
    {
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // Returns a new CTableColumn on every access. Its arguments mirror the ID entry
                // the constructor puts into _list, so any change must be made in both places.
                return new CTableColumn("ID", "",
                    "Int",
                    1);
            }
        }
        /// <summary>
        /// 管理类别ID
        /// </summary>
        public static CTableColumn ManageID
        {
            get
            {
                return new CTableColumn("ManageID", "",
                    "Int",
                    2);
            }
        }
        /// <summary>
        /// 自定义窗体类
        /// </summary>
        public static CTableColumn PropertyForm
        {
            get
            {
                return new CTableColumn("PropertyForm", "",
                    "VarChar",
                    3);
            }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public static CTableColumn FormDesc
        {
            get
            {
                return new CTableColumn("FormDesc", "",
                    "VarChar",
                    4);
            }
        }
        /// <summary>
        /// 是否强制加载数据
        /// </summary>
        public static CTableColumn ForceLoadData
        {
            get
            {
                return new CTableColumn("ForceLoadData", "",
                    "Char",
                    5);
            }
        }
        /// <summary>
        /// 是否只读
        /// </summary>
        public static CTableColumn IsReadOnly
        {
            get
            {
                return new CTableColumn("IsReadOnly", "",
                    "Char",
                    6);
            }
        }
        /// <summary>
        /// 模块号
        /// </summary>
        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "",
                    "Int",
                    7);
            }
        }
        /// <summary>
        /// 属性方案
        /// </summary>
        public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID", "",
                    "Int",
                    8);
            }
        }
        /// <summary>
        /// Status
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "",
                    "Char",
                    9);
            }
        }
        /// <summary>
        /// Registers the nine columns of v_Property_Form, from ID to Status, in three per-instance
        /// collections. An ordered ArrayList keeps their sequence, one Hashtable maps each name to
        /// description text, and the other maps each name to its CTableColumn.
        /// </summary>
        private CQueryPara_250154()
        {
            // Holds the display columns and conditions that the Add overloads record.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // The Query methods name v_Property_Form in literal strings and do not read this
            // field, so the two must be kept equal by hand.
            _viewname = "v_Property_Form";


            // All three collections share the key "ID". Hashtable.Add throws if a key is added
            // twice, so names must stay unique.
            _arraylist.Add("ID"); 
            _column_list.Add("ID","ID");
            _list.Add("ID",
                new CTableColumn("ID", "",
                "Int",
                1)
                );


            _arraylist.Add("ManageID"); 
            _column_list.Add("ManageID","管理类别ID");
            _list.Add("ManageID",
                new CTableColumn("ManageID", "",
                "Int",
                2)
                );


            _arraylist.Add("PropertyForm"); 
            _column_list.Add("PropertyForm","自定义窗体类");
            _list.Add("PropertyForm",
                new CTableColumn("PropertyForm", "",
                "VarChar",
                3)
                );


            _arraylist.Add("FormDesc"); 
            _column_list.Add("FormDesc","描述");
            _list.Add("FormDesc",
                new CTableColumn("FormDesc", "",
                "VarChar",
                4)
                );


            _arraylist.Add("ForceLoadData"); 
            _column_list.Add("ForceLoadData","是否强制加载数据");
            _list.Add("ForceLoadData",
                new CTableColumn("ForceLoadData", "",
                "Char",
                5)
                );


            _arraylist.Add("IsReadOnly"); 
            _column_list.Add("IsReadOnly","是否只读");
            _list.Add("IsReadOnly",
                new CTableColumn("IsReadOnly", "",
                "Char",
                6)
                );


            _arraylist.Add("ModuleID"); 
            _column_list.Add("ModuleID","模块号");
            _list.Add("ModuleID",
                new CTableColumn("ModuleID", "",
                "Int",
                7)
                );


            _arraylist.Add("SchemeID"); 
            _column_list.Add("SchemeID","属性方案");
            _list.Add("SchemeID",
                new CTableColumn("SchemeID", "",
                "Int",
                8)
                );


            _arraylist.Add("Status"); 
            _column_list.Add("Status","Status");
            _list.Add("Status",
                new CTableColumn("Status", "",
                "Char",
                9)
                );
        }
        public static CQueryPara_250154 Instance()
        {
            // Creates a new instance on each call, not a shared one.
            return new CQueryPara_250154();
        }
        /// <summary>
        /// Adds a query condition
        /// </summary>
        /// <param name="v_columnname">Column to filter on</param>
        /// <param name="v_columnvalue">Condition value</param>
        /// <param name="v_operation">Operator</param>
        public override  void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Stores a where-condition. The value text will appear in the SQL exactly as passed,
            // including any quotes the caller adds or leaves out.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Adds a query condition
        /// </summary>
        /// <param name="v_columnname">Column to filter on</param>
        /// <param name="v_columnvalue">Condition value</param>
        /// <param name="v_operation">Operator</param>
        public override  void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Casts the int directly to OperationMark, so only numbers that correspond to an
            // OperationMark value make sense here.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Adds a display column
        /// </summary>
        /// <param name="v_columnname">Column to show</param>
        /// <param name="v_showcolumname">Display name of the column</param>
        public override  void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Stores a display column. The given text becomes its alias after "as".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Adds a display column
        /// </summary>
        /// <param name="v_columnname">Column to show</param>
        public override  void Add(CTableColumn v_columnname)
        {
            // Stores a display column with only the descriptor.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Query
        /// </summary>
        /// <param name="v_sort">Sort clause</param>
        /// <returns>Result table</returns>
        public override DataTable Query(string v_sort)
        {
            // The connection lives for this call only. It is disposed after the result comes back,
            // and the DataTable keeps its data without it.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// Query
        /// </summary>
        /// <param name="v_sort">Sort clause</param>
        /// <param name="v_connection">Connection to run the query on</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {

            // The select text and the optional where text are built separately, then concatenated
            // with the sort before running.
            StringBuilder sb_sql = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();

            // ShowKeys and WhereKeys list what the Add overloads recorded on ParaDescription.
            string[] keys_column = ParaDescription.ShowKeys;
            string[] keys_where = ParaDescription.WhereKeys;

            if (keys_column.Length > 0)
            {
                // The select keyword is written only on this branch, because the else branch
                // writes its whole select * prefix at once.
                sb_sql.Append("select ");
                for (int i = 0; i < keys_column.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(keys_column[i]);
                    // Appends "Name as Alias," per display column. For example, PropertyForm shown
                    // as Form and FormDesc shown as Text yield "select PropertyForm as
                    // Form,FormDesc as Text,".
                    sb_sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Cuts the trailing comma, giving "select PropertyForm as Form,FormDesc as Text".
                sb_sql.Remove((sb_sql.Length - 1), 1);
                // with (nolock) makes SQL Server skip shared locks, so the result can include rows
                // that are not yet committed.
                sb_sql.Append(" from v_Property_Form with (nolock) ");
            }
            else
            {
                // No display column was added, so every column of the source is selected.
                sb_sql.Append("select * from v_Property_Form with (nolock) ");
            }

            if (keys_where.Length > 0)
            {
                // " where " opens the clause only when there is at least one condition.
                sb_where.Append(" where ");
                for (int i = 0; i < keys_where.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(keys_where[i]);
                    // Writes column, operator text, raw value and " and ". If the operator
                    // converts to =, ManageID with value 5 gives "ManageID = 5 and ".
                    sb_where.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");

                }
                // Strips the final "and ", so " where ManageID = 5 and SchemeID = 2 and " becomes
                // " where ManageID = 5 and SchemeID = 2 ".
                sb_where.Remove((sb_where.Length - 4), 4);
            }
            // OtherWhere adds free condition text after the built conditions. A value made only of
            // blanks is ignored.
            if (OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    // Conditions already exist, so the extra text joins them with "and".
                    sb_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // The extra text is the only condition, so it must bring the where keyword
                    // with it.
                    sb_where.Append(" where " + OtherWhere);
                }
            }
            // The sort text follows one space with no keyword added, so v_sort must be a full
            // trailing clause or empty.
            DataTable dt_temp = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sb_sql.ToString() + sb_where.ToString() + " " + v_sort, v_connection);
            return dt_temp;
        }
        /// <summary>
        /// Query
        /// </summary>
        /// <param name="v_pagesize">Records per page</param>
        /// <param name="v_pageindex">Page to read</param>
        /// <param name="v_sort">Sort column</param>
        /// <param name="v_orderdirection">Sort direction</param>
        /// <param name="o_allrecord_cnt">Total number of matching records</param>
        /// <returns>Result table</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Uses the same connection-per-call pattern as the non-paged wrapper, disposed after
            // the inner paged Query returns.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query( v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
            }
        }
        /// <summary>
        /// Query
        /// </summary>
        /// <param name="v_pagesize">Records per page</param>
        /// <param name="v_pageindex">Page to read</param>
        /// <param name="v_sort">Sort column</param>
        /// <param name="v_orderdirection">Sort direction</param>
        /// <param name="o_allrecord_cnt">Total number of matching records</param>
        /// <param name="v_connection">Connection to run the query on</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The out parameter gets a value here because it is passed by ref to Run below, and C#
            // requires it to be assigned first.
            o_allrecord_cnt = 0;
            // Adds the direction to v_sort. none leaves it unchanged, desc adds " desc", and every
            // other value adds " asc", so "ID" with desc becomes "ID desc".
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

            StringBuilder sb_sql = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();

            string[] keys_column = ParaDescription.ShowKeys;
            string[] keys_where = ParaDescription.WhereKeys;

            // In the paged path the column list has no select keyword, because Run receives it as
            // its own argument.
            if (keys_column.Length > 0)
            {
                for (int i = 0; i < keys_column.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(keys_column[i]);
                    // Builds the same "Name as Alias," list as the non-paged path.
                    sb_sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Removes the comma after the last alias.
                sb_sql.Remove((sb_sql.Length - 1), 1);
            }
            else
            {
                // "*" is passed as the column list when nothing was added for display.
                sb_sql.Append("*");
            }

            if (keys_where.Length > 0)
            {
                // Conditions are joined with no leading where, because Run takes the condition
                // text on its own.
                for (int i = 0; i < keys_where.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(keys_where[i]);
                    sb_where.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Drops the trailing "and ", so "ManageID = 5 and SchemeID = 2 and " becomes
                // "ManageID = 5 and SchemeID = 2 ".
                sb_where.Remove((sb_where.Length - 4), 4);
            }
            if (OtherWhere.Trim() != "")
            {
                // When conditions exist, OtherWhere is joined to them with "and".
                if (sb_where.Length > 0)
                {
                    sb_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // Otherwise OtherWhere alone becomes the condition text, with no keyword in
                    // front.
                    sb_where.Append(OtherWhere);
                }
            }
            // Run gets the source name, condition text, column list, sort, page size, page index
            // and connection. It may update o_allrecord_cnt through ref, and the caller receives
            // that value.
            return  DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_Property_Form", sb_where.ToString(), sb_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
