/*
 * Builds and runs SQL queries against the Email_RecRuleDeli table. The constructor registers six
 * columns in three parallel collections, and the static getters hand out matching column
 * descriptors. Callers pass those descriptors to the Add overloads, which store either an output
 * column or a filter condition in _propertycollection. Query reads the show and where keys from
 * ParaDescription and assembles the SQL. The plain overloads build a full select statement and run
 * it directly, while the paged overloads pass a bare column list, a bare filter, the sort and the
 * page settings to a separate Run overload along with the table name.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Mail
{
    /// <summary>
    /// Fills fields inherited from CQueryParaBase (_propertycollection, _list, _column_list,
    /// _arraylist, _viewname) in the constructor, so every one of them is set before any Add or
    /// Query call.
    /// </summary>
    public class CQueryPara_20064:CQueryParaBase
    {
        //邮件规则发送
        private CQueryPara_20064()
        {
            // Each object gets its own condition collection, and Add only appends to it, so
            // conditions added to one instance accumulate across its later queries.
            _propertycollection =CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The same table name is written out literally in both SQL-building Query overloads,
            // so a rename has to change all three places.
            _viewname="Email_RecRuleDeli";

		    // Each column is registered three times under one key: in order in _arraylist, with a
		    // caption in _column_list (empty for DeliID, SortID and Status), and as a CTableColumn
		    // in _list. Hashtable.Add throws ArgumentException on a repeated key, so every column
		    // name must be unique.
		    _arraylist.Add("DeliID");
				_column_list.Add("DeliID","");
				_list.Add("DeliID",new CTableColumn("DeliID","","Int",1));
		    _arraylist.Add("RuleID");
				// The caption differs from the key, so anything reading _column_list sees
				// RecRuleID for this column rather than RuleID.
				_column_list.Add("RuleID","RecRuleID");
				_list.Add("RuleID",new CTableColumn("RuleID","","Int",2));
		    _arraylist.Add("SendOp");
				_column_list.Add("SendOp","操作员");
				_list.Add("SendOp",new CTableColumn("SendOp","","VarChar",3));
		    _arraylist.Add("GetNum");
				_column_list.Add("GetNum","邮件数量");
				_list.Add("GetNum",new CTableColumn("GetNum","","Int",4));
		    _arraylist.Add("SortID");
				_column_list.Add("SortID","");
				_list.Add("SortID",new CTableColumn("SortID","","Int",5));
		    _arraylist.Add("Status");
				_column_list.Add("Status","");
				_list.Add("Status",new CTableColumn("Status","","Char",6));


        }
        /// <summary>
        /// Creates a new object on every call instead of caching one, so each caller starts with an
        /// empty condition collection; the private constructor makes this the only way to get an
        /// instance.
        /// </summary>
        public static CQueryPara_20064 Instance()
		{
		   	return new CQueryPara_20064();
    	}
        /// <summary>
        /// 属性名称
        /// </summary>
        public static CTableColumn DeliID
		{
		    // Builds a new descriptor on each read, with the same arguments the constructor stored
		    // in _list under this key; keep the two in step if the column definition changes.
		    get
		    {
			    return new CTableColumn("DeliID","","Int",1);
		    }
		}
        /// <summary>
        /// 属性名称
        /// </summary>
        public static CTableColumn RuleID
		{
		    get
		    {
			    return new CTableColumn("RuleID","","Int",2);
		    }
		}
        /// <summary>
        /// 属性名称
        /// </summary>
        public static CTableColumn SendOp
		{
		    get
		    {
			    return new CTableColumn("SendOp","","VarChar",3);
		    }
		}
        /// <summary>
        /// 属性名称
        /// </summary>
        public static CTableColumn GetNum
		{
		    get
		    {
			    return new CTableColumn("GetNum","","Int",4);
		    }
		}
        /// <summary>
        /// 属性名称
        /// </summary>
        public static CTableColumn SortID
		{
		    get
		    {
			    return new CTableColumn("SortID","","Int",5);
		    }
		}
        /// <summary>
        /// 属性名称
        /// </summary>
        public static CTableColumn Status
		{
		    get
		    {
			    return new CTableColumn("Status","","Char",6);
		    }
		}
        /// <summary>
        /// 添加属性
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_columnvalue">查询条件</param>
        /// <param name="v_operation">关系</param>
        public  override  void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Records a filter of column, right-hand value and operator. Query later emits it as
            // name, operator text and value, with the value pasted into the SQL text unchanged, so
            // a string value has to carry its own SQL quoting.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加属性
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_columnvalue">查询条件</param>
        /// <param name="v_operation">关系</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Same as the OperationMark overload. The cast does not check the integer against the
            // enum's defined members, so an undefined number is passed on to ConvertOperationMark
            // unchanged.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        
        /// <summary>
        /// 添加属性
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_showcolumname">列名别名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Selects a column for output; Query writes it as 'name as alias'.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加属性
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Selects a column for output without supplying an alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection after the inner Query returns. A DataTable
            // stays usable after its connection closes, so the result can be returned from inside
            // the block.
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, m_connection);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <param name="v_connection">连接</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // v_sort is appended verbatim after one space at the very end of the statement, so it
            // must hold the whole ordering clause, keyword included, or be empty; nothing here
            // adds 'order by'.
            StringBuilder v_sqlcommand = new StringBuilder();
            StringBuilder v_wherecommand = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            //构建sql
            if (v_showkeys.Length > 0)
            {
                v_sqlcommand.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sqlcommand.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the trailing comma the loop leaves behind: 'DeliID as A,GetNum as B,'
                // becomes 'DeliID as A,GetNum as B'.
                v_sqlcommand.Remove(v_sqlcommand.Length - 1, 1);
                v_sqlcommand.Append(" from Email_RecRuleDeli with (nolock) ");
            }
            else
            {
                // When no output columns have been chosen, every column of the table is returned.
                v_sqlcommand.Append("select * from Email_RecRuleDeli with (nolock) ");
            }
            if (v_wherekeys.Length > 0)
            {
                v_wherecommand.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wherecommand.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes the final four characters 'and ' but keeps the space before them, so '
                // where A op 1 and B op 2 and ' becomes ' where A op 1 and B op 2 '.
                v_wherecommand.Remove(v_wherecommand.Length - 4, 4);
            }
            // OtherWhere is raw SQL text. It is joined to generated conditions with 'and', or
            // opens the clause with 'where' when there are none. It is trimmed only for the
            // emptiness test and is appended untrimmed.
            if (OtherWhere.Trim() != "")
            {
                if (v_wherecommand.Length > 0)
                {
                    v_wherecommand.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wherecommand.Append(" where " + OtherWhere);
                }
            }
            //本地查询
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_sqlcommand.ToString() + v_wherecommand.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Uses the same connection handling as the single-argument Query; the row count is
            // whatever the inner overload leaves in the out parameter.
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, m_connection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // An out parameter must be definitely assigned before it can be passed by ref to Run,
            // and Run is where the total row count comes back.
            o_allrecord_cnt = 0;
            // The direction is appended to whatever v_sort holds: 'SortID' with desc becomes
            // 'SortID desc', and with none v_sort is passed as given. If v_sort names several
            // columns, the direction attaches only to the last one.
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
            StringBuilder v_sqlcommand = new StringBuilder();
            StringBuilder v_wherecommand = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            //构建sql
            if (v_showkeys.Length > 0)
            {
                // Unlike the plain Query, this builds only the column list, with no 'select' or
                // 'from'; Run receives the table name as its own argument.
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sqlcommand.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_sqlcommand.Remove(v_sqlcommand.Length - 1, 1);
            }
            else
            {
                // With no selected columns, '*' is passed as the column list.
                v_sqlcommand.Append("*");
            }
            if (v_wherekeys.Length > 0)
            {
                // Conditions are built without a leading 'where', so Run receives bare condition
                // text.
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wherecommand.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                v_wherecommand.Remove(v_wherecommand.Length - 4, 4);
            }
            //本地查询
            if (OtherWhere.Trim() != "")
            {
                if (v_wherecommand.Length > 0)
                {
                    v_wherecommand.Append(" and " + OtherWhere);
                }
                else
                {
                    // OtherWhere is used as-is here, with no 'where' prefix, to match the bare
                    // fragment format this overload passes to Run.
                    v_wherecommand.Append(OtherWhere);
                }
            }
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("Email_RecRuleDeli", v_wherecommand.ToString(), v_sqlcommand.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }

    }
}
