/*
 * Builds and runs SELECT queries over the V_OutStoreProduct view, using conditions and output
 * columns that callers register through the Add overloads. A caller gets an object from Instance,
 * registers where conditions and display columns, then calls a Query overload. The overloads
 * without a connection open a SqlConnection from the current environment string and delegate to
 * the overloads that take one. The non-paged path writes the whole statement itself. The paged
 * path hands the view name, condition text, column list and sort to CSqlServerDataQueryAcess and
 * gets the total row count back through a ref argument.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using Memcached.ClientLibrary;

namespace PelteVio.Carry
{
    public class CQueryPara_130054 : CQueryParaBase
    {
        /// <summary>
        /// Private, so objects come only from Instance. The three column-metadata collections start
        /// empty and nothing in this class fills them; _viewname fixes the source that every query
        /// reads.
        /// </summary>
        private CQueryPara_130054()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = @"V_OutStoreProduct";
        }

        /// <summary>
        /// Constructs a new object on each call rather than returning a cached one.
        /// </summary>
        public static CQueryPara_130054 Instance()
        {
            return new CQueryPara_130054();
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer is cast straight to OperationMark with no range check, so any int value
        /// reaches ConvertOperationMark unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// The connection exists only for this call: the using block disposes it after the inner
        /// Query has produced the DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, cnn);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder resultStr = new StringBuilder();
            StringBuilder whereStr = new StringBuilder();

            string[] showKeys = ParaDescription.ShowKeys;
            string[] whereKeys = ParaDescription.WhereKeys;

            // Each display column becomes "Name as ShowName,". For example, two columns give
            // "select A as X,B as Y,", and the Remove below drops the final comma.
            if (showKeys.Length > 0)
            {
                resultStr.Append(@"select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara tmpShowPara = ParaDescription.GetShowPara(showKeys[i]);

                    resultStr.Append(tmpShowPara.ColumName.Name + @" as " + tmpShowPara.ShowColumName + @",");
                }

                resultStr.Remove(resultStr.Length - 1, 1);
                resultStr.Append(" from " + _viewname + " with (nolock) ");
            }
            else
            {
                resultStr.Append(@"select * from " + _viewname + " with (nolock) ");
            }

            // Each condition renders as "Name op value and ". ColumValue is inserted verbatim, so
            // any quoting a string value needs must already be part of the value.
            if (whereKeys.Length > 0)
            {
                whereStr.Append(@" where ");
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara tmpWherePara = ParaDescription.GetWherePara(whereKeys[i]);

                    whereStr.Append(tmpWherePara.ColumName.Name + @" " + ConvertClass.ConvertOperationMark(tmpWherePara.Operation) + @" " + tmpWherePara.ColumValue + @" and ");
                }

                // " and " is five characters but only four are removed, which leaves a trailing
                // space: " where A = 1 and " becomes " where A = 1 ".
                whereStr.Remove(whereStr.Length - 4, 4);
            }

            // OtherWhere must not be null because Trim is called on it. It is appended raw: joined
            // with "and" when conditions exist, otherwise introduced with its own "where".
            if (OtherWhere.Trim() != "")
            {
                if (whereStr.Length > 0)
                {
                    whereStr.Append(@" and " + OtherWhere);
                }
                else
                {
                    whereStr.Append(@" where " + OtherWhere);
                }
            }

            // v_sort is appended verbatim after a space, so it must include its own "order by"
            // keyword if ordering is wanted; an empty string leaves the statement unsorted.
            DataTable dtResult = CSqlServerDataQueryAcess.Instance().Run(resultStr.ToString() + whereStr.ToString() + @" " + v_sort, v_connection);

            return dtResult;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            using (SqlConnection cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, cnn);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Zeroed first so the out value is defined before Run can update it through ref.
            o_allrecord_cnt = 0;

            // The direction is appended to the sort text. For example, "WriteTime" with desc
            // becomes "WriteTime desc", while none leaves v_sort unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += @" desc";
                }
                else
                {
                    v_sort += @" asc";
                }
            }

            StringBuilder resultStr = new StringBuilder();
            StringBuilder whereStr = new StringBuilder();

            string[] showKeys = ParaDescription.ShowKeys;
            string[] whereKeys = ParaDescription.WhereKeys;

            // Only the column list is built here, without select or from, because Run receives the
            // view name separately; with no display columns the list is "*".
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara tmpShowPara = ParaDescription.GetShowPara(showKeys[i]);

                    resultStr.Append(tmpShowPara.ColumName.Name + @" as " + tmpShowPara.ShowColumName + @",");
                }

                resultStr.Remove(resultStr.Length - 1, 1);
            }
            else
            {
                resultStr.Append(@"*");
            }

            if (whereKeys.Length > 0)
            {
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara tmpWherePara = ParaDescription.GetWherePara(whereKeys[i]);

                    whereStr.Append(tmpWherePara.ColumName.Name + @" " + ConvertClass.ConvertOperationMark(tmpWherePara.Operation) + @" " + tmpWherePara.ColumValue + @" and ");
                }

                // Same four-character trim as the non-paged path. No "where" keyword is written,
                // so Run receives bare condition text.
                whereStr.Remove(whereStr.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (whereStr.Length > 0)
                {
                    whereStr.Append(@" and " + OtherWhere);
                }
                else
                {
                    // With no registered conditions, OtherWhere is passed alone, with no leading
                    // keyword.
                    whereStr.Append(OtherWhere);
                }
            }

            // The page size and page index go to Run unchanged; this method does not check them.
            DataTable dtResult = CSqlServerDataQueryAcess.Instance().Run(_viewname, whereStr.ToString(), resultStr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return dtResult;
        }
    }
}
