/*
 * Describes the three columns of the V_SearchClaim view and turns the conditions and display
 * columns collected through the Add overloads into SQL Server queries against it. Instance creates
 * each object through the private constructor, the static properties supply column descriptors for
 * Add, and the Query overloads read the collected items back through ParaDescription. Overloads
 * without a connection create one from CEnvironment's current connection string and forward to the
 * overload that receives it. The unpaged form builds a whole statement, while the paged form hands
 * the pieces to a paged Run.
 */
using EvlaRa.DataLib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.Collections.Generic;
using EvlaRa.WebAppPlat;
using Memcached.ClientLibrary;
using DataComponent.SqlServer;
using System.Web;
using System.Web.UI.WebControls;

namespace PelteVio.Stock
{
    /// <summary>
    /// 查询类型索引号：[110081]
    /// 查询类型描述：销售人员返利统计
    /// </summary>
    public class CQueryPara_110081 : CQueryParaBase
    {
        #region "Private And Protected Members"
        #endregion

        #region "Constructor And Distructor"
        /// <summary>
        /// Each column name is stored three times: in order in _arraylist, with a caption in
        /// _column_list, and in _list with a CTableColumn holding the name, an empty second text,
        /// the SQL type and a sequence number from 1 to 3. Amt is the only Decimal column, and a
        /// repeated name would make Hashtable.Add throw.
        /// </summary>
        private CQueryPara_110081()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _viewname = "V_SearchClaim";
            _arraylist.Add("CustId");
            _column_list.Add("CustId", "索赔人员编号");
            _list.Add("CustId", new CTableColumn("CustId", "", "Int", 1));
            _arraylist.Add("Sign");
            _column_list.Add("Sign", "类型");
            _list.Add("Sign", new CTableColumn("Sign", "", "Int", 2));
            _arraylist.Add("Amt");
            _column_list.Add("Amt", "金额");
            _list.Add("Amt", new CTableColumn("Amt", "", "Decimal", 3));
        }

        #endregion

        #region "Interface"
        /// <summary>
        /// Returns a new descriptor matching the constructor's entry for CustId (Int, sequence 1);
        /// these properties and the constructor must be kept in step.
        /// </summary>
        public static CTableColumn CustId
        {
            get
            {
                return new CTableColumn("CustId", "", "Int", 1);
            }
        }
        public static CTableColumn Sign
        {
            get
            {
                return new CTableColumn("Sign", "", "Int", 2);
            }
        }
        public static CTableColumn Amt
        {
            get
            {
                return new CTableColumn("Amt", "", "Decimal", 3);
            }
        }

        /// <summary>
        /// Each call constructs a fresh object through the private constructor.
        /// </summary>
        public static CQueryPara_110081 Instance()
        {
            return new CQueryPara_110081();
        }

        /// <summary>
        /// Records a where condition. The value is later inserted into the SQL text as given, so
        /// numeric values such as 10 go in bare.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// The integer is cast to OperationMark without a check and must be one of its values.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Records a show column, emitted as column as show name, for example Amt as Total.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection when the inner Query returns.
            using (SqlConnection srcConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, srcConnection);
            }
        }

        /// <summary>
        /// Builds select … from V_SearchClaim with (nolock), adds the conditions joined with and,
        /// then appends v_sort verbatim after a space, so v_sort must be empty or a full order by
        /// clause.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder strSQL = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            if (showkeys.Length > 0)
            {
                strSQL.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    strSQL.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");

                }
                strSQL.Remove(strSQL.Length - 1, 1);
                strSQL.Append(" from V_SearchClaim with (nolock) ");
            }
            else
            {
                strSQL.Append("select * from V_SearchClaim with (nolock) ");
            }
            // For CustId <op> 10 and Sign <op> 1, the text ends in " and ", and removing four
            // characters leaves " where CustId <op> 10 and Sign <op> 1 ".
            if (wherekeys.Length > 0)
            {
                where.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    where.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }
            // OtherWhere must not be null because Trim is called on it. It is joined with and
            // after existing conditions; otherwise it starts the where clause.
            if (OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + OtherWhere);
                }
                else
                {
                    where.Append(" where " + OtherWhere);
                }
            }
            DataTable d = CSqlServerDataQueryAcess.Instance().Run(strSQL.ToString() + where.ToString() + " " + v_sort, v_connection);
            return d;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection srcConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, srcConnection);
            }
        }

        /// <summary>
        /// The direction turns v_sort Amt into Amt desc, or Amt asc for any value other than desc,
        /// and leaves it unchanged for none. The where text is passed without the where keyword,
        /// and Run fills o_allrecord_cnt with the total row count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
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
            StringBuilder strSQL = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    strSQL.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                strSQL.Remove(strSQL.Length - 1, 1);
            }
            else
            {
                // A bare * selects all columns when no show column was added.
                strSQL.Append("*");
            }
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    where.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }
            // Only the condition text is passed on, so OtherWhere is not prefixed with where even
            // when it is the only condition.
            if (OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + OtherWhere);
                }
                else
                {
                    where.Append(OtherWhere);
                }
            }
            DataTable d = CSqlServerDataQueryAcess.Instance().Run("V_SearchClaim", where.ToString(), strSQL.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return d;
        }
        #endregion
    }
}
