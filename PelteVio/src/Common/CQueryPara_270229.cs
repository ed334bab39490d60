/*
 * Collects output columns and filter conditions through the Add overloads, then turns them into
 * SQL text that CSqlServerDataQueryAcess runs, either as one full query or as one page. Callers
 * get an object from Instance, call Add for each shown column and each condition, may set
 * OtherWhere, and then call a Query overload. Add stores each entry in _propertycollection, while
 * the Query methods read show and where keys from ParaDescription. The Query overloads that take
 * no connection open one from CEnvironment's current connection string and pass it to the matching
 * overload that takes one.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Common
{
	public class CQueryPara_270229 : CQueryParaBase
	{
		#region private function

		/// <summary>
		/// The constructor is private, so objects come only from Instance. Each object gets its own
		/// fresh collections, so entries added to one query never appear in another.
		/// </summary>
		private CQueryPara_270229()
		{
			this._propertycollection = CQueryParaCollection.Instance();
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			this._viewname = "";
		}


		#endregion

		#region public

		/// <summary>
		/// Returns a new object on every call, not a shared one, so each query starts with no
		/// columns and no conditions.
		/// </summary>
		public static CQueryPara_270229 Instance()
		{
			return new CQueryPara_270229(); 
		}

		#endregion
		#region public function

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			//添加where参数
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

        /// <summary>
        /// The int is cast to OperationMark without a range check, so a number with no matching
        /// member still passes through unchanged.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
            //添加where参数
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

        /// <summary>
        /// The alias given here ends up in the SQL as "Name as alias"; the one-argument overload
        /// below gives no alias.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			//添加要查询的列
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			//添加要查询的列
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

        public override DataTable Query(string v_sort)
		{
			//查询记录，返回符合条件的所有记录
            using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The using block disposes the connection once the inner Query returns; the
                // returned DataTable stays usable after that.
                return this.Query(v_sort, v_conn);
            }
		}


        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder v_sbselectsql = new System.Text.StringBuilder();
            System.Text.StringBuilder v_sbwheresql = new System.Text.StringBuilder();
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                v_sbselectsql.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_tempshowpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    // Each show entry adds "Name as Alias,". For example, ID aliased Key and Title
                    // aliased T give "select ID as Key,Title as T,", and the next step strips the
                    // last comma.
                    v_sbselectsql.Append(v_tempshowpara.ColumName.Name + " as " + v_tempshowpara.ShowColumName + ",");
                }
                v_sbselectsql.Remove(v_sbselectsql.Length - 1, 1);
                v_sbselectsql.Append(" from  with (nolock) ");
            }
            else
            {
                v_sbselectsql.Append("select * from  with (nolock) ");
            }

            if (v_wherekeys.Length > 0)
            {
                v_sbwheresql.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_tempwherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    // Each condition adds "Name op Value and ". The value goes in verbatim, so
                    // string values must already carry their own quotes.
                    v_sbwheresql.Append(v_tempwherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_tempwherepara.Operation) + " " + v_tempwherepara.ColumValue + " and ");
                }
                // Removing four characters cuts "and " but not the space before it, so "ID = 5 and
                // " becomes "ID = 5 ".
                v_sbwheresql.Remove(v_sbwheresql.Length - 4, 4);
            }
            // OtherWhere is raw SQL. It is joined with " and " after the built conditions, or it
            // opens the where clause itself when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sbwheresql.Length > 0)
                {
                    v_sbwheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_sbwheresql.Append(" where " + this.OtherWhere);
                }

            }
            // v_sort is appended verbatim after a space, so it must be a complete clause, such as
            // "order by ID", or empty.
            DataTable v_dt_tempinfo = CSqlServerDataQueryAcess.Instance().Run(v_sbselectsql.ToString() + v_sbwheresql.ToString() + " " + v_sort, v_connection);

            return v_dt_tempinfo;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_conn);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, 
            out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort only when it is not none. For example,
            // "CreateTime" with desc becomes "CreateTime desc".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort = v_sort + " desc";
                else
                    v_sort = v_sort + " asc";
            }
            System.Text.StringBuilder v_sbselectsql = new System.Text.StringBuilder();
            System.Text.StringBuilder v_sbwheresql = new System.Text.StringBuilder();
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;
            // The paging path builds only the column list and the bare conditions. Run receives
            // the select and where parts separately, so no "select", "from" or "where" keywords
            // are added here.
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_tempshowpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sbselectsql.Append(v_tempshowpara.ColumName.Name + " as " + v_tempshowpara.ShowColumName + ",");
                }
                v_sbselectsql.Remove(v_sbselectsql.Length - 1, 1);
            }
            else
            {
                v_sbselectsql.Append("*");
            }
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_tempwherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_sbwheresql.Append(v_tempwherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_tempwherepara.Operation) + " " + v_tempwherepara.ColumValue + " and ");
                }
                v_sbwheresql.Remove(v_sbwheresql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sbwheresql.Length > 0)
                {
                    v_sbwheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Unlike the full query, OtherWhere is added without a " where " prefix,
                    // because the conditions here never carry that keyword.
                    v_sbwheresql.Append(this.OtherWhere);
                }
            }
            // o_allrecord_cnt goes by ref, so Run can write back the total row count; it stays 0
            // unless Run sets it.
            DataTable v_dt_tempinfo = CSqlServerDataQueryAcess.Instance().Run("", v_sbwheresql.ToString(), v_sbselectsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return v_dt_tempinfo;
        }
		#endregion
	}
}
