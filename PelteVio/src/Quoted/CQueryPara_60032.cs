/*
 * Builds and runs SELECT queries over Contract_info, a four-column contract source, for the query
 * framework in CQueryParaBase. A caller gets an object from Instance, registers display columns
 * and filter conditions through the Add overloads, and then calls a Query overload. Query reads
 * the show and where entries from ParaDescription, turns them into a column list and an AND-joined
 * condition, appends OtherWhere, and passes the text to CSqlServerDataQueryAcess. The overloads
 * without a connection open one from CEnvironment's connection string and delegate to the
 * overloads that take one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Collections;

namespace PelteVio.Quoted
{
    /// <summary>
    /// VELBELIO_Quoted       销售合同主表
    /// </summary>
    public class CQueryPara_60032 : CQueryParaBase
    {
        
                        /// <summary> 
        /// ID       int
        /// </summary>
		static public CTableColumn ID
		{
			// Each access builds a new CTableColumn from the name, an empty second argument, the
			// SQL type name and ordinal 1. The constructor's _list entry repeats these values, so
			// the two must be changed together.
			get { return  new CTableColumn("ID", "", "Int", 1); }	
		}
        
                        /// <summary> 
        /// QuotedID       int
        /// </summary>
		static public CTableColumn QuotedID
		{
			get { return  new CTableColumn("QuotedID", "", "Int", 2); }	
		}
        
                        /// <summary> 
        /// ContractNo       varchar
        /// </summary>
		static public CTableColumn ContractNo
		{
			get { return  new CTableColumn("ContractNo", "", "VarChar", 3); }	
		}
        
                        /// <summary> 
        /// Status       char
        /// </summary>
		static public CTableColumn Status
		{
			get { return  new CTableColumn("Status", "", "Char", 4); }	
		}
        
        
        /// <summary>
        /// The constructor is private, so Instance is the only way to create an object.
        /// </summary>
        private CQueryPara_60032()
        {
		    _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
                                    // Only the paged Query reads _viewname. The non-paged Query
                                    // writes Contract_info into its SQL directly, so renaming the
                                    // source means editing both places.
                                    _viewname = "Contract_info";
                                                // Each column is registered three times: its
                                                // position in _arraylist, its display caption in
                                                // _column_list and its descriptor in _list.
                                                // Hashtable.Add throws on a duplicate key, so a name
                                                // can be registered only once.
                                                _arraylist.Add("ID");
                    _column_list.Add("ID" , "销售合同ID");
                    _list.Add("ID" , new CTableColumn("ID", "", "Int", 1));
                                                _arraylist.Add("QuotedID");
                    _column_list.Add("QuotedID" , "报价ID");
                    _list.Add("QuotedID" , new CTableColumn("QuotedID", "", "Int", 2));
                                                _arraylist.Add("ContractNo");
                    _column_list.Add("ContractNo" , "销售合同");
                    _list.Add("ContractNo" , new CTableColumn("ContractNo", "", "VarChar", 3));
                                                _arraylist.Add("Status");
                    _column_list.Add("Status" , "状态");
                    _list.Add("Status" , new CTableColumn("Status", "", "Char", 4));
                     
        }

        static public CQueryPara_60032 Instance()
        {
            // Each call returns a new object, so conditions added to one instance do not carry
            // over to another.
            return new CQueryPara_60032();
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // The value text is kept as given and later pasted into the SQL unchanged. A string
            // value therefore has to carry its own quotes, for example 'C001'.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加查询条件
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer is cast to OperationMark without a range check, so a number that matches
            // no member is passed through unchanged.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 添加查询内容
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // The given display name becomes the alias after "as" in the generated column list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 添加查询内容
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }



        /// <summary>
        /// 执行查询 不分页
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the inner Query has returned its
            // DataTable.
            using (SqlConnection l_cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, l_cnn);
            }
        }
        
        /// <summary>
        /// 执行查询 不分页
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder l_query = new StringBuilder();
            StringBuilder l_where = new StringBuilder();

            string[] l_showkeys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;

            // When no show columns are registered, the query falls back to select *.
            if (l_showkeys.Length > 0)
            {
                l_query.Append("select ");
                for (int i = 0; i < l_showkeys.Length; i++)
                {
                    CQueryShowPara l_queryPara = ParaDescription.GetShowPara(l_showkeys[i]);
                    // For example, ContractNo with the display name No produces "ContractNo as
                    // No,". The comma left after the last column is removed below.
                    l_query.Append(l_queryPara.ColumName.Name + " as " + l_queryPara.ShowColumName + ",");
                }
                l_query.Remove(l_query.Length - 1, 1);
                l_query.Append(" from Contract_info with (nolock) ");
            }
            else
            {
                l_query.Append("select * from Contract_info with (nolock) ");
            }
            

            //添加where 条件
           if (l_wherekeys.Length > 0)
           {
               l_where.Append(" where ");
               for (int i = 0; i < l_wherekeys.Length; i++)
               {
                   CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_wherekeys[i]);
                   // The operator text comes from ConvertClass.ConvertOperationMark. With
                   // conditions ID = 5 and Status = 'A', the builder holds " where ID = 5 and
                   // Status = 'A' and ".
                   l_where.Append(l_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
                }
               // Removing the last four characters drops "and " and keeps the trailing space,
               // giving " where ID = 5 and Status = 'A' ".
               l_where.Remove(l_where.Length - 4, 4);
            }
           //添加其它筛选条件
           if (OtherWhere.Trim() != "")
           {
               if (l_where.Length > 0)
               {
                   l_where.Append(" and " + OtherWhere);
               }
               else
               {
                   // With no registered conditions, OtherWhere has to start the clause itself, so
                   // " where " is added here.
                   l_where.Append(" where " + OtherWhere);
               }
           }
           
            // v_sort is appended after a single space exactly as given, so it must contain its own
            // "order by" keyword or be empty.
            DataTable reutrn_tb = CSqlServerDataQueryAcess.Instance().Run(l_query.ToString() + l_where.ToString() + " " + v_sort, v_connection);
            
            return reutrn_tb;
        }

        /// <summary>
        /// 执行分页查询
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            using (SqlConnection l_cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, l_cnn);
            }
        }
        


        /// <summary>
        /// 执行分页查询
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // A ref argument has to be definitely assigned, so the count is set to zero before it
            // is passed to Run.
            o_allrecord_cnt = 0;
            // With OrderDirection.none, v_sort is left as given. Otherwise a direction is
            // appended, so "ID" with desc becomes "ID desc".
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
            StringBuilder l_columns = new StringBuilder();
            StringBuilder l_where = new StringBuilder();

            string[] l_showkeys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;

            if (l_showkeys.Length > 0)
            {
                for (int i = 0; i < l_showkeys.Length; i++)
                {
                    CQueryShowPara l_queryPara = ParaDescription.GetShowPara(l_showkeys[i]);
                    l_columns.Append(l_queryPara.ColumName.Name + " as " + l_queryPara.ShowColumName + ",");
                }
                l_columns.Remove(l_columns.Length - 1, 1);
            }
            else
            {
                // In this variant, the column list is passed to Run on its own, without "select"
                // or "from".
                l_columns.Append("*");
            }

            //添加where 条件
            if (l_wherekeys.Length > 0)
            {
                for (int i = 0; i < l_wherekeys.Length; i++)
                {
                    CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_wherekeys[i]);
                    l_where.Append(l_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
                }
                // Unlike the non-paged query, no " where " prefix is added. Run receives bare
                // condition text such as "ID = 5 and Status = 'A' ".
                l_where.Remove(l_where.Length - 4, 4);
            }

            //添加其它筛选条件
            if (OtherWhere.Trim() != "")
            {
                if (l_where.Length > 0)
                {
                    l_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // This stays bare for the same reason: Run receives conditions without the
                    // keyword.
                    l_where.Append(OtherWhere);
                }
            }

            // The source name, conditions, columns, sort, page size and page index are handed to
            // Run together. The total record count comes back through the ref argument into
            // o_allrecord_cnt.
            DataTable reutrn_tb = CSqlServerDataQueryAcess.Instance().Run(_viewname, l_where.ToString(), l_columns.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return reutrn_tb;
        }

    }
}
