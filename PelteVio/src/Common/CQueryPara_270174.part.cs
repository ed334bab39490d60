/*
 * Provides the same query-building and query-running pattern as a CQueryParaBase subclass, but
 * registers no columns, sets the view name to an empty string and offers no static column
 * descriptors. Callers obtain an instance from Instance and record filter and output parameters
 * through the Add overloads into _propertycollection. They then run an unpaged or paged Query,
 * which assembles SQL text from ParaDescription's show and where keys plus OtherWhere and hands it
 * to CSqlServerDataQueryAcess.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
    public class CQueryPara_270174 : CQueryParaBase
    {

            /// <summary>
            /// Only creates the collections; _arraylist, _column_list and _list stay empty because
            /// no columns are registered.
            /// </summary>
            private CQueryPara_270174()
            {
                _propertycollection = CQueryParaCollection.Instance();
                _list = new Hashtable();
                _column_list = new System.Collections.Hashtable();
                _arraylist = new System.Collections.ArrayList();
                _viewname = "";


            }

            /// <summary>
            /// Returns a new builder per call, so parameter sets are never shared between callers.
            /// </summary>
            public static CQueryPara_270174 Instance()
            {
                return new CQueryPara_270174();
            }



            /// <summary>
            /// Stores a filter condition whose value is later inserted into the SQL text exactly as
            /// given.
            /// </summary>
            public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
            {
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
            }

            /// <summary>
            /// The cast does not validate the number, since C# enum casts accept any int.
            /// </summary>
            public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
            {
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
            }


            /// <summary>
            /// Stores an output column that the select list renders as "name as caption".
            /// </summary>
            public override void Add(CTableColumn v_columnname, string v_showcolumname)
            {
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
            }



            public override void Add(CTableColumn v_columnname)
            {
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
            }


            /// <summary>
            /// The connection is disposed when the using block ends, after the delegated call has
            /// returned its DataTable.
            /// </summary>
            public override System.Data.DataTable Query(string v_sort)
            {
                using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                    return this.Query(v_sort, connection);
                }
            }


            /// <summary>
            /// Concatenates the select and from text, the where clause and v_sort into one
            /// statement, with v_sort added after a single space and not otherwise checked.
            /// </summary>
            public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
            {
                StringBuilder columns = new StringBuilder();
                StringBuilder wheres = new StringBuilder();

                string[] selectkeys = ParaDescription.ShowKeys;
                string[] wherekeys = ParaDescription.WhereKeys;


                if (selectkeys.Length > 0)
                {
                    columns.Append("select ");

                    for (int i = 0; i < selectkeys.Length; i++)
                    {
                        CQueryShowPara para = ParaDescription.GetShowPara(selectkeys[i]);
                        columns.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                    }
                    // Removes the trailing comma, e.g. "A as X,B as Y," becomes "A as X,B as Y".
                    columns.Remove(columns.Length - 1, 1);
                    // The from target is a literal here and in the else branch, independent of
                    // _viewname.
                    columns.Append(" from  with (nolock) ");
                }

                else
                {
                    columns.Append("select * from  with (nolock) ");
                }

                if (wherekeys.Length > 0)
                {
                    wheres.Append(" where ");
                    for (int i = 0; i < wherekeys.Length; i++)
                    {
                        CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                        wheres.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                    }

                    // Strips "and " from the last separator, e.g. "Id = 1 and " becomes "Id = 1 ",
                    // if the operator text is "=".
                    wheres.Remove(wheres.Length - 4, 4);
                }

                // OtherWhere that trims to empty is ignored. Otherwise it is and-joined to
                // existing conditions or introduces the where clause.
                if (this.OtherWhere.Trim() != "")
                {
                    if (wheres.Length > 0)
                    {
                        wheres.Append(" and " + this.OtherWhere);
                    }
                    else
                    {
                        wheres.Append(" where " + this.OtherWhere);
                    }
                }


                DataTable dt = CSqlServerDataQueryAcess.Instance().Run(columns.ToString() + wheres.ToString() + " " + v_sort, v_connection);
                return dt;

            }


            public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
            {
                o_allrecord_cnt = 0;
                using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                    return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
                }
            }

            /// <summary>
            /// Builds only the column list and bare conditions, and lets the paged Run combine them
            /// with the source name, sort, page size and index. Run also writes the total row count
            /// into o_allrecord_cnt.
            /// </summary>
            public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
            {
                // Must be assigned before it is passed by ref to Run below.
                o_allrecord_cnt = 0;
                // For example, sort "Id" with asc becomes "Id asc", while none leaves v_sort as
                // given.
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

                StringBuilder columns = new StringBuilder();
                StringBuilder wheres = new StringBuilder();

                string[] selectkeys = ParaDescription.ShowKeys;
                string[] wherekeys = ParaDescription.WhereKeys;


                if (selectkeys.Length > 0)
                {

                    for (int i = 0; i < selectkeys.Length; i++)
                    {
                        CQueryShowPara para = ParaDescription.GetShowPara(selectkeys[i]);
                        columns.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                    }
                    columns.Remove(columns.Length - 1, 1);

                }

                else
                {
                    columns.Append("*");
                }

                if (wherekeys.Length > 0)
                {
                    for (int i = 0; i < wherekeys.Length; i++)
                    {
                        CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                        wheres.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                    }

                    wheres.Remove(wheres.Length - 4, 4);
                }

                if (this.OtherWhere.Trim() != "")
                {
                    if (wheres.Length > 0)
                    {
                        wheres.Append(" and " + this.OtherWhere);
                    }
                    else
                    {
                        // No where keyword is added in this path, matching the generated
                        // conditions, which omit it too.
                        wheres.Append(this.OtherWhere);
                    }
                }


                DataTable dt = CSqlServerDataQueryAcess.Instance().Run("", wheres.ToString(), columns.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
                return dt;

            }
    }
}
