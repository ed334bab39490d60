using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Pay
{
    // Query package of transaction 180143, as CPay.RunStat320101To320202Query180143To180151.cs takes it. Nothing in the tree names its view or its columns:
    // it lists the view V_Pay_180143 whole (no caller names a column, so none is declared).
    public class CQueryPara_180143 :CQueryParaBase
    {
        /// <summary>
        /// No columns are registered, so _list, _arraylist and _column_list stay empty. The view
        /// name is also written as literals in both Query overloads, so renaming the view means
        /// changing all three places.
        /// </summary>
        private CQueryPara_180143()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "V_Pay_180143";

        }

        #region 实例
        /// <summary>
        /// "new" hides the inherited static Instance, so a call made through CQueryParaBase does
        /// not reach this one. A new object is built on every call.
        /// </summary>
        public static new CQueryPara_180143 Instance()
        {
            return new CQueryPara_180143();
        }
        #endregion

    #region CQueryParaBase成员


        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast to OperationMark with no range check, so a value outside the enum still
        /// passes through.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// v_showcolumname becomes an alias without quotes, so it must be a valid SQL Server
        /// identifier.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

		/// <summary>
		/// 通用查询，根据查询参数返回结果datatable
		/// </summary>
		/// <param name="v_sort">排序</param>
        public override DataTable Query(string v_sort)
        {
            // The connection is disposed when the result returns or when Run throws.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

		/// <summary>
		/// 通用查询，根据查询参数返回结果datatable
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <param name="v_connection">SqlConnection对象</param>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // v_sort is appended after one space with nothing added, so it must carry its own
            // "order by" clause or be empty.
            StringBuilder v_sqlstr_show = new StringBuilder();
            StringBuilder v_sqlstr_where = new StringBuilder();
            String[] v_listkey_show = this.ParaDescription.ShowKeys;
            String[] v_listkey_where = this.ParaDescription.WhereKeys;
            if (v_listkey_show.Length > 0)
            {
                v_sqlstr_show.Append("select ");
                for (int i = 0; i < v_listkey_show.Length; i++)
                {
                    CQueryShowPara v_obj = this.ParaDescription.GetShowPara(v_listkey_show[i]);
                    v_sqlstr_show.Append(v_obj.ColumName.Name + " as " + v_obj.ShowColumName + ",");
                }
                v_sqlstr_show.Remove(v_sqlstr_show.Length - 1, 1);
                v_sqlstr_show.Append(" from V_Pay_180143 with (nolock) ");
            }
            else
            {
                v_sqlstr_show.Append("select * from V_Pay_180143 with (nolock) ");
            }
            if (v_listkey_where.Length > 0)
            {
                v_sqlstr_where.Append(" where ");
                for (int i = 0; i < v_listkey_where.Length; i++)
                {
                    CQueryWherePara v_obj = this.ParaDescription.GetWherePara(v_listkey_where[i]);
                    // ColumValue goes into the SQL text verbatim, so string values must already be
                    // quoted.
                    v_sqlstr_where.Append(v_obj.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_obj.Operation) + " " + v_obj.ColumValue + " and ");
                    
                }
                // Removes the trailing "and " but keeps the space before it, so "A <op> 1 and "
                // becomes "A <op> 1 ".
                v_sqlstr_where.Remove(v_sqlstr_where.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sqlstr_where.Length > 0)
                {
                    v_sqlstr_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_sqlstr_where.Append(" where " + this.OtherWhere);
                }
                
            }
			
			DataTable  datatable= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sqlstr_show.ToString() + v_sqlstr_where.ToString() + " " + v_sort, v_connection);
			return  datatable;
        }



        /// <summary>
		/// 通用分页查询，根据查询参数返回结果datatable
		/// </summary>
		/// <param name="v_pagesize">每页显示记录数</param>
		/// <param name="v_pageindex">当前页数</param>
		/// <param name="v_sort">排序列的表达式</param>
		/// <param name="v_orderdirection">排序方向 asc为升序，desc为降序</param>
		/// <param name="o_allrecord_cnt">返回总记录数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection  v_orderdirection, out int o_allrecord_cnt)
        {
			o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

		/// <summary>
		/// 通用分页查询，根据查询参数返回结果datatable
		/// </summary>
		/// <param name="v_pagesize">每页显示记录数</param>
		/// <param name="v_pageindex">当前页数</param>
		/// <param name="v_sort">排序列的表达式</param>
		/// <param name="v_orderdirection">排序方向 asc为升序，desc为降序</param>
		/// <param name="o_allrecord_cnt">返回总记录数</param>
		/// <param name="v_connection">SqlConnection对象</param>
		/// <returns>datatable对象，</returns>
		public override DataTable Query(int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// The count must be assigned before it is passed by ref to Run; it stays zero if Run
			// leaves it unchanged.
			o_allrecord_cnt = 0;

            // Here v_sort must be a bare expression, because the direction is appended: "ID" with
            // asc becomes "ID asc".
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

            StringBuilder v_sqlstr_show = new StringBuilder();
            StringBuilder v_sqlstr_where = new StringBuilder();
            String[] v_listkey_show = this.ParaDescription.ShowKeys;
            String[] v_listkey_where = this.ParaDescription.WhereKeys;
            if (v_listkey_show.Length > 0)
            {
                for (int i = 0; i < v_listkey_show.Length; i++)
                {
                    CQueryShowPara v_obj = this.ParaDescription.GetShowPara(v_listkey_show[i]);
                    v_sqlstr_show.Append(v_obj.ColumName.Name + " as " + v_obj.ShowColumName + ",");
                }
                v_sqlstr_show.Remove(v_sqlstr_show.Length - 1, 1);

            }
            else
            {
                v_sqlstr_show.Append("*");

            }
            if (v_listkey_where.Length > 0)
            {
                for (int i = 0; i < v_listkey_where.Length; i++)
                {
                    CQueryWherePara v_obj = this.ParaDescription.GetWherePara(v_listkey_where[i]);
                    v_sqlstr_where.Append(v_obj.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_obj.Operation) + " " + v_obj.ColumValue + " and ");
                    
                }
                v_sqlstr_where.Remove(v_sqlstr_where.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sqlstr_where.Length > 0)
                {
                    v_sqlstr_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // No "where" keyword here, since the paged Run receives the condition text
                    // apart from the view name and column list.
                    v_sqlstr_where.Append(this.OtherWhere);
                }
                
            }


			DataTable  datatable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run
				("V_Pay_180143", v_sqlstr_where.ToString(), v_sqlstr_show.ToString(), v_sort,v_pagesize,v_pageindex, v_connection,ref o_allrecord_cnt); 
			return  datatable;
        }



    #endregion
    
	}
}
