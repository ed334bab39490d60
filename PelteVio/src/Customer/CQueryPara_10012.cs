/*
 * Describes the columns of the vs_Cust_Linker view and builds SQL Server queries against it. Each
 * static property returns a column descriptor, and the private constructor registers the same
 * columns in three collections keyed by column name. A caller gets an object from Instance,
 * registers columns to show and where conditions with the Add overloads, and then calls a Query
 * overload, which reads those entries back through ParaDescription. The non-paged Query writes one
 * complete select statement and runs it. The paged Query passes the view name, column list, filter
 * and sort separately to CSqlServerDataQueryAcess.Run, which returns the rows and a total row
 * count. The overloads without a connection argument create one from the current environment's
 * connection string and dispose it afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Customer
{
    /// <summary>
    /// CQueryPara_10012 的摘要说明
    /// </summary>
    public class CQueryPara_10012 : CQueryParaBase
    {
        #region constructor
        /// <summary>
        /// Each column property builds a new CTableColumn on every read from four values: the
        /// column name, a second text that is empty for most columns, the SQL type name and a
        /// number. These match the values the constructor stores in _list under the same name.
        /// </summary>
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 1);
            }
        }

        public static CTableColumn LinkID
        {
            get
            {
                return new CTableColumn("LinkID", "", "Int", 2);
            }
        }

        public static CTableColumn LinkName
        {
            get
            {
                return new CTableColumn("LinkName", "", "VarChar", 3);
            }
        }

        public static CTableColumn HeadShip
        {
            get
            {
                // HeadShip is the only column in this class whose second argument is not empty.
                return new CTableColumn("HeadShip", "DictCustPosition", "VarChar", 4);
            }
        }

        public static CTableColumn BornDate
        {
            get
            {
                return new CTableColumn("BornDate", "", "DateTime", 5);
            }
        }

        public static CTableColumn LinkTel
        {
            get
            {
                return new CTableColumn("LinkTel", "", "VarChar", 6);
            }
        }

        public static CTableColumn LinkFax
        {
            get
            {
                return new CTableColumn("LinkFax", "", "VarChar", 7);
            }
        }

        public static CTableColumn LinkMobile
        {
            get
            {
                return new CTableColumn("LinkMobile", "", "VarChar", 8);
            }
        }

        public static CTableColumn LinkEmail
        {
            get
            {
                return new CTableColumn("LinkEmail", "", "VarChar", 9);
            }
        }

        public static CTableColumn SoonAddr
        {
            get
            {
                return new CTableColumn("SoonAddr", "", "VarChar", 11);
            }
        }

        public static CTableColumn LinkMemo
        {
            get
            {
                return new CTableColumn("LinkMemo", "", "VarChar", 12);
            }
        }

        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 12);
            }
        }

        public static CTableColumn OpNames
        {
            get
            {
                return new CTableColumn("OpNames", "", "VarChar", 13);
            }
        }

        public static CTableColumn LinkMSN
        {
            get
            {
                return new CTableColumn("LinkMSN", "", "VarChar", 14);
            }
        }

        public static CTableColumn LinkSkype
        {
            get
            {
                return new CTableColumn("LinkSkype", "", "VarChar", 15);
            }
        }

        public static CTableColumn LinkQQ
        {
            get
            {
                return new CTableColumn("LinkQQ", "", "VarChar", 16);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                // Status is the only column here typed Char.
                return new CTableColumn("Status", "", "Char", 17);
            }
        }

        public static CTableColumn LinkWW
        {
            get
            {
                return new CTableColumn("LinkWW", "", "VarChar", 18);
            }
        }
        
        /// <summary>
        /// Private, so objects come only from Instance. It fills three collections in the same
        /// column order: _arraylist keeps the order of the names, _column_list maps each name to
        /// its display caption, and _list maps each name to its descriptor. Hashtable.Add throws
        /// ArgumentException on a repeated key, so each name can be added only once.
        /// </summary>
        private CQueryPara_10012()
        {
            _propertycollection=CQueryParaCollection.Instance();
            _list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The Query overloads below write the view name as a literal and do not read this
			// field.
			_viewname="vs_Cust_Linker";
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 1));
			_arraylist.Add("LinkID");
            _column_list.Add("LinkID", "联系人ID");
            _list.Add("LinkID", new CTableColumn("LinkID", "", "Int", 2));
			_arraylist.Add("LinkName");
            _column_list.Add("LinkName", "联系人姓名");
            _list.Add("LinkName", new CTableColumn("LinkName", "", "VarChar", 3));
			_arraylist.Add("HeadShip");
            _column_list.Add("HeadShip", "职位");
            _list.Add("HeadShip", new CTableColumn("HeadShip", "DictCustPosition", "VarChar", 4));
			_arraylist.Add("BornDate");
            _column_list.Add("BornDate", "联系人生日");
            _list.Add("BornDate", new CTableColumn("BornDate", "", "DateTime", 5));
			_arraylist.Add("LinkTel");
            _column_list.Add("LinkTel", "联系人电话");
            _list.Add("LinkTel", new CTableColumn("LinkTel", "", "VarChar", 6));
			_arraylist.Add("LinkFax");
            _column_list.Add("LinkFax", "传真");
            _list.Add("LinkFax", new CTableColumn("LinkFax", "", "VarChar", 7));
			_arraylist.Add("LinkMobile");
            _column_list.Add("LinkMobile", "手机");
            _list.Add("LinkMobile", new CTableColumn("LinkMobile", "", "VarChar", 8));
			_arraylist.Add("LinkEmail");
            _column_list.Add("LinkEmail", "邮件地址");
            _list.Add("LinkEmail", new CTableColumn("LinkEmail", "", "VarChar", 9));
			_arraylist.Add("SoonAddr");
            _column_list.Add("SoonAddr", "快件地址");
            _list.Add("SoonAddr", new CTableColumn("SoonAddr", "", "VarChar", 11));
			_arraylist.Add("LinkMemo");
            _column_list.Add("LinkMemo", "备注");
            _list.Add("LinkMemo", new CTableColumn("LinkMemo", "", "VarChar", 12));
			_arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 12));
			_arraylist.Add("OpNames");
            _column_list.Add("OpNames", "操作员名称");
            _list.Add("OpNames", new CTableColumn("OpNames", "", "VarChar", 13));
			_arraylist.Add("LinkMSN");
            _column_list.Add("LinkMSN", "MSN");
            _list.Add("LinkMSN", new CTableColumn("LinkMSN", "", "VarChar", 14));
			_arraylist.Add("LinkSkype");
            _column_list.Add("LinkSkype", "Skype");
            _list.Add("LinkSkype", new CTableColumn("LinkSkype", "", "VarChar", 15));
			_arraylist.Add("LinkQQ");
            _column_list.Add("LinkQQ", "QQ");
            _list.Add("LinkQQ", new CTableColumn("LinkQQ", "", "VarChar", 16));
			_arraylist.Add("Status");
            // Status is registered with an empty caption.
            _column_list.Add("Status", "");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 17));
			_arraylist.Add("LinkWW");
            _column_list.Add("LinkWW", "阿里旺旺");
            _list.Add("LinkWW", new CTableColumn("LinkWW", "", "VarChar", 18));
        }

        /// <summary>
        /// Returns a newly constructed object on each call rather than a cached one.
        /// </summary>
        public static CQueryPara_10012 Instance()
		{
			return new CQueryPara_10012();
		}
        #endregion

        #region method
        /// <summary>
        /// Registers a where condition. The column, the value as text and the comparison operator
        /// are wrapped in a CQueryWherePara and added to _propertycollection.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the overload above, but takes the operator as an int and casts it to
        /// OperationMark. A C# enum cast does not check that the number is a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers a column to show, together with the alias that Query writes after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers a column to show without passing an alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates the connection from CEnvironment's current connection string. The using block
        /// disposes it when the inner Query returns or throws.
        /// </summary>
        public override DataTable Query(string v_sort)
        {            
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Builds one full statement as text: the select list, the from clause, an optional where
        /// clause and then v_sort. It then runs that statement on the given connection.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {            
            System.Text.StringBuilder v_showstr = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wherestr = new System.Text.StringBuilder();

            #region 显示列
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                v_showstr.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showstr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showstr.Remove(v_showstr.Length - 1, 1);
                v_showstr.Append(" from vs_Cust_Linker with (nolock) ");
            }
            else
                v_showstr.Append("select * from vs_Cust_Linker with (nolock) ");
            #endregion

            #region 查询条件
            // Conditions are joined with "and". Each column value is inserted exactly as given, so
            // a text value must already carry its own quotes.
            if (v_wherekeys.Length > 0)
            {
                v_wherestr.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wherestr.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removing 4 characters drops "and " but keeps the space before it. For example, "
                // where LinkID = 5 and " becomes " where LinkID = 5 ".
                v_wherestr.Remove(v_wherestr.Length - 4,4);
            }

            // OtherWhere is raw SQL text added as it stands. It follows "and" when conditions
            // already exist, otherwise it starts a new where clause.
            if (OtherWhere.Trim() != "")
            {
                if (v_wherestr.Length > 0)
                    v_wherestr.Append(" and " + OtherWhere);
                else
                    v_wherestr.Append(" where " + OtherWhere);
            }

            #endregion

            // v_sort is appended after one space with nothing added, so it must be valid SQL at
            // the end of the statement, such as an order by clause, or be empty.
            DataTable v_table= CSqlServerDataQueryAcess.Instance().Run(v_showstr.ToString() + v_wherestr.ToString() + " " + v_sort,v_connection);
            return v_table;
        }

        /// <summary>
        /// Wrapper for the paged query. o_allrecord_cnt ends with whatever value the inner overload
        /// assigns.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {            
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        /// <summary>
        /// Builds the column list and the filter as separate fragments without select, from or
        /// where keywords. Paging and counting are left to CSqlServerDataQueryAcess.Run.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {            
            // This assignment is required because the variable is passed by ref to Run below, and
            // C# requires a ref argument to be definitely assigned.
            o_allrecord_cnt = 0;
            // Example: v_sort "LinkName" with desc becomes "LinkName desc". Any direction other
            // than none and desc adds " asc", and none leaves v_sort unchanged.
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
            
            System.Text.StringBuilder v_showstr = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wherestr = new System.Text.StringBuilder();

            #region 显示列
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showstr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showstr.Remove(v_showstr.Length - 1, 1);
            }
            else
                v_showstr.Append("*");
            #endregion

            #region 查询条件
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wherestr.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // The same trim as in the non-paged version, leaving one trailing space, but this
                // fragment has no leading "where".
                v_wherestr.Remove(v_wherestr.Length - 4,4);
            }

            // With no conditions registered, the OtherWhere text becomes the whole filter on its
            // own.
            if (OtherWhere.Trim() != "")
            {
                if (v_wherestr.Length > 0)
                    v_wherestr.Append(" and " + OtherWhere);
                else
                    v_wherestr.Append(OtherWhere);
            }
            
            #endregion

            // Run receives the view name, filter, column list, sort, page size and page index as
            // separate arguments, and writes the total row count back through o_allrecord_cnt.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("vs_Cust_Linker", v_wherestr.ToString(), v_showstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return v_table;
        }
        #endregion
    }
}
