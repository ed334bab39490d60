/*
 * Builds SQL Server select statements from display columns and filter conditions gathered into a
 * parameter collection, then runs them as a plain or paged query. The Add overloads record where
 * conditions and displayed columns; the Query overloads read them back through ParaDescription,
 * turning show parameters into an aliased column list and where parameters into conditions joined
 * by "and", followed by any OtherWhere text. The overloads without a connection open one from the
 * current environment's connection string and dispose it after delegating to the matching overload
 * that takes a connection. Instances can only be obtained through Instance.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
	/// <summary>
	/// 
	/// CQueryPara_50140
	/// 
	/// </summary>
	public class CQueryPara_50140 : CQueryParaBase
	{
		/// <summary>
		/// Private so that Instance is the only way to create an object; each call sets up fresh
		/// lists and an empty view name.
		/// </summary>
		private CQueryPara_50140()
		{
			// The Add overloads write into this collection, and the Query overloads later read it
			// through ParaDescription.
			this._propertycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
			this._viewname = "";
		}
		
		public static CQueryPara_50140 Instance()
		{
			return new CQueryPara_50140();
		}

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// The integer is cast directly to OperationMark, so any value is accepted as it stands.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, Int32 v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Records a displayed column under the alias given in v_showcolumname.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Records a displayed column without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }              

        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the delegated query has returned its
            // table.
            using (SqlConnection m_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, m_connection);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sbsql = new StringBuilder();
            StringBuilder v_sbwhere = new StringBuilder();
            String[] v_showkeys = this.ParaDescription.ShowKeys;
            String[] v_wherekeys = this.ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                v_sbsql.Append("select ");
                for (Int32 v_i = 0; v_i < v_showkeys.Length; v_i++)
                {
                    CQueryShowPara v_columnshowpara = this.ParaDescription.GetShowPara(v_showkeys[v_i]);
                            v_sbsql.Append(v_columnshowpara.ColumName.Name + " as " + v_columnshowpara.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop, e.g. "a as A,b as B," becomes "a as
                // A,b as B".
                v_sbsql.Remove(v_sbsql.Length - 1, 1);
                v_sbsql.Append(" from  with (nolock) ");
            }
            else
            {
                v_sbsql.Append("select * from  with (nolock) ");
            }
            if (v_wherekeys.Length > 0)
            {
                v_sbwhere.Append(" where ");
                for (Int32 v_i = 0; v_i < v_wherekeys.Length; v_i++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    v_sbwhere.Append(v_wherepara.ColumName.Name + " " 
                        + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue
                        + " and ");
                }
                // Cuts the final "and " but keeps the space before it, e.g. " where x = 1 and "
                // becomes " where x = 1 ".
                v_sbwhere.Remove(v_sbwhere.Length - 4, 4);
            }

            // OtherWhere is appended verbatim, either joined to the built conditions with "and" or
            // opening the where clause itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sbwhere.Length > 0)
                {
                    v_sbwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_sbwhere.Append(" where " + this.OtherWhere);
                }
            }

            // v_sort is appended verbatim after a space, so it must already be a complete trailing
            // clause or empty.
            DataTable v_result = CSqlServerDataQueryAcess.Instance().Run(v_sbsql.ToString() + v_sbwhere.ToString() + " " + v_sort, v_connection);
            return v_result;
        }
        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection m_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, m_connection);
            }
        }
        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // With none the sort text is used unchanged; otherwise a direction is appended, e.g.
            // "name" with desc becomes "name desc".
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
            StringBuilder v_sbsql = new StringBuilder();
            String[] v_showkeys = this.ParaDescription.ShowKeys;
            String[] v_wherekeys = this.ParaDescription.WhereKeys;
            // Only the column list is built here, with no select keyword, because the paged Run
            // assembles the statement from its parts.
            if (v_showkeys.Length > 0)
            {
                for (Int32 v_i = 0; v_i < v_showkeys.Length; v_i++)
                {
                    CQueryShowPara v_columnshowpara = this.ParaDescription.GetShowPara(v_showkeys[v_i]);
                            v_sbsql.Append(v_columnshowpara.ColumName.Name + " as " + v_columnshowpara.ShowColumName + ",");
                }
                v_sbsql.Remove(v_sbsql.Length - 1, 1);
            }
            else
            {
                v_sbsql.Append("*");
            }
            StringBuilder v_sbwhere = new StringBuilder();
            if (v_wherekeys.Length > 0)
            {
                for (Int32 v_i = 0; v_i < v_wherekeys.Length; v_i++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    v_sbwhere.Append(v_wherepara.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue
                        + " and ");
                }
                // Removes the last "and " as in the full query.
                v_sbwhere.Remove(v_sbwhere.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sbwhere.Length > 0)
                {
                    v_sbwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Unlike the full query, no " where " prefix is added, since the condition
                    // text is passed to Run as a separate argument.
                    v_sbwhere.Append(this.OtherWhere);
                }
            }
            // Run receives the conditions, column list, sort, page size and page index separately
            // and reports the total row count back through o_allrecord_cnt.
            DataTable v_result = CSqlServerDataQueryAcess.Instance().Run("", v_sbwhere.ToString(), v_sbsql.ToString(),
                v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_result;
        }
    }
}
