/*
 * Builds and runs SQL queries against the V_SearchClaim view, which has three columns: CustId,
 * Sign and Amt. Callers pass descriptors from the static properties to the Add overloads, which
 * record show columns or where conditions. A Query overload then turns those records, plus the raw
 * OtherWhere text, into a select statement or into separate paged-query arguments for
 * CSqlServerDataQueryAcess.Run. Overloads without a connection create one from CEnvironment and
 * delegate.
 */
using System;
using System.Text; 
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using DataComponent; 
namespace PelteVio.Contract
{        
	/// <summary>
	/// A new instance is needed for each query, since recorded conditions live on the instance and
	/// only Instance() can create one.
	/// </summary>
	public class CQueryPara_70121 : CQueryParaBase
    {

            #region 数据查询条件字段


            /// <summary>
            /// Every read returns a new CTableColumn built from name, empty dictionary name, SQL
            /// type and sequence number; the constructor adds an equal descriptor to _list.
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
                    // Amt is the only Decimal column; CustId and Sign are Int.
                    return new CTableColumn("Amt", "", "Decimal", 3);
                }
            }
 

            #endregion

            #region 查询条件构造

            /// <summary>
            /// Registers the three columns in order in _arraylist, maps each to a display label in
            /// _column_list and to its descriptor in _list; a repeated name would make
            /// Hashtable.Add throw.
            /// </summary>
            private CQueryPara_70121()
            {
                _propertycollection = CQueryParaCollection.Instance(); 
                _list = new Hashtable(); 
                _column_list = new Hashtable();
                _arraylist = new ArrayList(); 
                //表视图名称
                _viewname = "V_SearchClaim"; 
                 
                // The queries below write V_SearchClaim literally, so _viewname and those strings
                // must be changed together.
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

            public static CQueryPara_70121 Instance()
            {
                // A fresh object per call keeps each query's conditions separate.
                return new CQueryPara_70121();
            }

            public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
            { 
                // Wraps descriptor, value text and operator in a CQueryWherePara; Query places
                // ColumValue right after the operator text.
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
            }

            //操作操作符用INT表示，为了动态构造方便
            public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
            { 
                // The enum cast accepts any int, including numbers that are not defined
                // OperationMark members.
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation)); 
            }

            public override void Add(CTableColumn v_columnname, string v_showcolumname)
            { 
                // Adds a show column; Query writes it as name, as, alias.
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
            }

            public override void Add(CTableColumn v_columnname)
            { 
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname)); 
            }
            #endregion

            #region 系统查询动态条件查询

            public override DataTable Query(string v_sort)
            {
                // The connection is disposed once the delegated query has returned its DataTable.
                using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                    return Query(v_sort, v_connection);
                }
            }

            /// <summary>
            /// For example, show keys Amt aliased M, a condition on CustId with value 7 and v_sort
            /// "order by Amt" yield "select Amt as M from V_SearchClaim with (nolock)  where CustId
            /// &lt;op&gt; 7  order by Amt".
            /// </summary>
            public override DataTable Query(string v_sort, SqlConnection v_connection)
            {
                StringBuilder v_stringshow = new StringBuilder();
                StringBuilder v_stringwhere = new StringBuilder(); 
                //获取Show 和Where相关的条件Key集合
                string[] v_showkeys = ParaDescription.ShowKeys;
                string[] v_wherekeys = ParaDescription.WhereKeys;

                //如果没有任何的Show属性,则认为是select *

                if (v_showkeys.Length > 0)
                {
                    v_stringshow.Append("select "); 
                    for (int i = 0; i < v_showkeys.Length; i++)
                    {
                        CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                        v_stringshow.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ","); 
                    }
                    // Removes the trailing comma after the last alias.
                    v_stringshow.Remove(v_stringshow.Length - 1, 1); 
                    v_stringshow.Append(" from V_SearchClaim with (nolock) ");
                }
                else
                {
                    v_stringshow.Append("select * from V_SearchClaim with (nolock) ");
                }
                 
                if (v_wherekeys.Length > 0)
                {
                    v_stringwhere.Append(" where "); 
                    for (int i = 0; i < v_wherekeys.Length; i++)
                    {
                        CQueryWherePara v_whereobj = ParaDescription.GetWherePara(v_wherekeys[i]);
                        v_stringwhere.Append(v_whereobj.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_whereobj.Operation) + " " + v_whereobj.ColumValue + " and ");  
                    }
                     
                    // Cutting four characters leaves " where CustId = 7 " from " where CustId = 7
                    // and ".
                    v_stringwhere.Remove(v_stringwhere.Length - 4, 4);
                }
                //增加OtherWhere的条件
                if (OtherWhere.Trim() != "")
                {
                    // Non-blank OtherWhere is and-joined to existing conditions or starts the
                    // where clause.
                    if (v_stringwhere.Length > 0)
                    {
                        v_stringwhere.Append(" and " + OtherWhere);
                    }
                    else
                    {
                        v_stringwhere.Append(" where " + OtherWhere);
                    }
                }

                // v_sort is appended after a space as given, so it must be empty or a full clause
                // such as order by Amt.
                DataTable v_result = CSqlServerDataQueryAcess.Instance().Run(v_stringshow.ToString() + v_stringwhere.ToString() + " " + v_sort, v_connection);

                return v_result;
            }

            public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
            {
                o_allrecord_cnt = 0;
                using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                    return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
                }
            }

            public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
            {
                // Assigned up front because a ref argument must be definitely assigned.
                o_allrecord_cnt = 0; 
                //排序方式
                if (v_orderdirection != OrderDirection.none)
                {
                    // "Amt" with OrderDirection.desc becomes "Amt desc"; none adds nothing.
                    if (v_orderdirection == OrderDirection.desc)
                        v_sort = v_sort + " desc";
                    else
                        v_sort = v_sort + " asc";
                }
                StringBuilder v_stringshow = new StringBuilder();
                StringBuilder v_stringwhere = new StringBuilder(); 
                string[] v_showkeys = ParaDescription.ShowKeys;
                string[] v_wherekeys = ParaDescription.WhereKeys;

                // The column list and where text are keyword-free here because Run receives them
                // separately with the view name.
                if (v_showkeys.Length > 0)
                {
                    for (int i = 0; i < v_showkeys.Length; i++)
                    {
                        CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                        v_stringshow.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                    }
                    v_stringshow.Remove(v_stringshow.Length - 1, 1);
                }
                else
                {
                    v_stringshow.Append("*");
                }


                if (v_wherekeys.Length > 0)
                {
                    for (int i = 0; i < v_wherekeys.Length; i++)
                    {
                        CQueryWherePara v_whereobj = ParaDescription.GetWherePara(v_wherekeys[i]);
                        v_stringwhere.Append(v_whereobj.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_whereobj.Operation) + " " + v_whereobj.ColumValue + " and ");
                    }
                    
                    v_stringwhere.Remove(v_stringwhere.Length - 4, 4);
                }
                //增加OtherWhere的条件
                if (OtherWhere.Trim() != "")
                {
                    if (v_stringwhere.Length > 0)
                    {
                        v_stringwhere.Append(" and " + OtherWhere);
                    }
                    else
                    {
                        // OtherWhere alone becomes the where text when there are no recorded
                        // conditions.
                        v_stringwhere.Append(OtherWhere);
                    }
                }

                // Run can set the total through the ref argument; otherwise the caller sees 0.
                DataTable v_result = CSqlServerDataQueryAcess.Instance().Run("V_SearchClaim", v_stringwhere.ToString(), v_stringshow.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
                return v_result;

            }
            #endregion
	}
}
