/*
 * Builds and runs SQL Server select queries from column parameters gathered through the Add
 * overloads. Show parameters become an aliased select list, and where parameters become conditions
 * joined by and. Any OtherWhere text is appended to those conditions. The plain Query assembles
 * one complete statement text and runs it. The paged Query appends asc or desc to the sort and
 * passes the column list, condition text, sort and page values separately to the data-access run
 * call. Overloads without a connection open one from the current environment connection string and
 * dispose it after the result is returned.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Bill
{
    public class CQueryPara_200087 : CQueryParaBase
    {
        /// <summary>
        /// Private, so objects come only from Instance, which builds a new one with fresh empty
        /// tables and list on every call.
        /// </summary>
        private CQueryPara_200087()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _viewname = "";
        }
        public static CQueryPara_200087 Instance()
        {
            return new CQueryPara_200087();
        }	


        /// <summary>
        /// Records a filter condition; its value is later written verbatim after the operator, so
        /// any quoting must already be part of the string.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer is cast to OperationMark without a range check, so it must be a defined
        /// OperationMark value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }


        /// <summary>
        /// Records a column for the select list under the given alias; the single-argument overload
        /// records a show parameter without one.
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
        /// 查询
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the connection-taking overload has run
            // the query and returned.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }
        /// <summary>
        /// 查询 
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder viewText= new StringBuilder();
            StringBuilder whereText = new StringBuilder();
            

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            if(showkeys.Length >0)
            {
                viewText.Append("select ");
                
                for(int i =0;i<showkeys.Length;i++)
                {
					CQueryShowPara colpara = ParaDescription.GetShowPara(showkeys[i]);
					// Each column becomes text like 'Name as Alias,'; the comma after the last
					// column is cut off below.
					viewText.Append(colpara.ColumName.Name + " as " + colpara.ShowColumName + ",");
                }
                viewText.Remove(viewText.Length - 1,1);
                viewText.Append(" from  with (nolock) ");
            }
            else
            {
                // With no show parameters, every column is selected.
                viewText.Append("select * from  with (nolock) ");
            }
            
            if(wherekeys.Length >0)
            {
                whereText.Append(" where ");
                
                
                for(int i =0;i<wherekeys.Length;i++)
                {
                    CQueryWherePara whereCol = ParaDescription.GetWherePara(wherekeys[i]);
                    whereText.Append(whereCol.ColumName.Name + " " + ConvertClass.ConvertOperationMark(whereCol.Operation) + " "
                        +whereCol.ColumValue + " and ");
                }
                // Each condition ends with ' and ', five characters; removing the last four leaves
                // one trailing space, e.g. 'a = 1 and ' becomes 'a = 1 '.
                whereText.Remove(whereText.Length - 4,4);
            }

            // OtherWhere is raw condition text: it is joined with and when conditions exist, and
            // otherwise it opens the where clause itself.
            if(OtherWhere.Trim() != "")
            {
                if(whereText.Length >0)
                {
                    whereText.Append(" and " + OtherWhere);
                }
                else
                {
                    whereText.Append(" where " + OtherWhere);
                }
            }
            
            // v_sort is appended after a space exactly as passed, so it must carry its own order
            // by keyword when ordering is wanted.
            DataTable resultdt = CSqlServerDataQueryAcess.Instance().Run(viewText.ToString() + whereText.ToString() + " " + v_sort, v_connection);
            return resultdt;
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // Set first because C# requires out parameters to be assigned; the inner overload
            // assigns it again.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            o_allrecord_cnt =0;

            // Direction none leaves v_sort unchanged; otherwise a direction word is added, e.g.
            // 'id' with desc becomes 'id desc'.
            if(v_orderdirection != OrderDirection.none)
            {
                if(v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            
            StringBuilder viewText= new StringBuilder();
            StringBuilder whereText = new StringBuilder();
            

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // Unlike the plain query, only the column list is built here, with no select or from
            // text, and '*' is used when no columns were added.
            if(showkeys.Length >0)
            {
                
                for(int i =0;i<showkeys.Length;i++)
                {
					CQueryShowPara colpara = ParaDescription.GetShowPara(showkeys[i]);
					viewText.Append(colpara.ColumName.Name + " as " + colpara.ShowColumName + ",");
                }
                viewText.Remove(viewText.Length - 1,1);
            }
            else
            {
                viewText.Append("*");
            }
            
            // Conditions are built without a leading where keyword, and OtherWhere is added on its
            // own when no conditions exist.
            if(wherekeys.Length >0)
            {
        
                
                for(int i =0;i<wherekeys.Length;i++)
                {
                    CQueryWherePara whereCol = ParaDescription.GetWherePara(wherekeys[i]);
                    whereText.Append(whereCol.ColumName.Name + " " + ConvertClass.ConvertOperationMark(whereCol.Operation) + " "
                        +whereCol.ColumValue + " and ");
                }
                whereText.Remove(whereText.Length - 4,4);
            }

            if(OtherWhere.Trim() != "")
            {
                if(whereText.Length >0)
                {
                    whereText.Append(" and " + OtherWhere);
                }
                else
                {
                    whereText.Append(OtherWhere);
                }
            }

            // The pieces go separately to the paging run call along with page size and page index;
            // the count is passed by ref so the call can set it before it reaches the caller as
            // the out value.
            DataTable resultdt = CSqlServerDataQueryAcess.Instance().Run("", whereText.ToString(),
                viewText.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            
            return resultdt;
        }
    }
}
