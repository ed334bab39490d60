using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.Contract
{
    // Query package of transaction 70117, as CContract.Query70079To70138.CS takes it. Nothing in the tree names its view or
    // its columns: it lists the view V_Contract_70117 whole (no caller names a column, so none is declared).
    public class CQueryPara_70117 : CQueryParaBase
    {
        /// <summary>
        /// Only Instance can build a package. The three tables are left empty, so the view name is
        /// the only per-package setting.
        /// </summary>
        private CQueryPara_70117()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "V_Contract_70117";
        }

        /// <summary>
        /// Every call returns a fresh package, so conditions added to one never reach another.
        /// </summary>
        public static CQueryPara_70117 Instance()
        {
            return new CQueryPara_70117();
        }

        #region  override 方法

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The cast checks nothing: any int becomes an OperationMark as it stands.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, ((OperationMark)v_operation)));
        }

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
			// The connection is disposed once the inner call returns its table. Callers who pass
			// their own connection keep ownership of it.
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
            	return Query(v_sort, conn);
			}
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder viewColumnsSQL = new StringBuilder();
            StringBuilder whereSQL = new StringBuilder();

            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;

            // With no show columns every column of the view is returned.
            if (v_showkeys.Length > 0)
            {
                viewColumnsSQL.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    viewColumnsSQL.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the trailing comma, so "ID as A,CustID as B," becomes "ID as A,CustID as
                // B".
                viewColumnsSQL.Remove(viewColumnsSQL.Length - 1, 1);

                // The view name comes from the description here, but the paged overload writes the
                // literal. Rename both together.
                viewColumnsSQL.Append(" from " + this.ParaDescription.ViewName + " with (nolock) ");
            }
            else
            {
                viewColumnsSQL.Append("select * from " + this.ParaDescription.ViewName + " with (nolock) ");
            }

            if (v_wherekeys.Length > 0)
            {
                whereSQL.Append(" where ");
                for (int j = 0; j < v_wherekeys.Length; j++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[j]);
                    // ColumValue goes into the text exactly as given, so string and date values
                    // must arrive already quoted.
                    whereSQL.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Cuts the last "and " but keeps its leading space, so "ID = 5 and " becomes "ID =
                // 5 ".
                whereSQL.Remove(whereSQL.Length - 4, 4);
            }
            // OtherWhere is joined with "and". It needs its own "where" only when no keyed
            // condition was added.
            if (this.OtherWhere.Trim() != "") {
				if (whereSQL.Length > 0) {
					whereSQL.Append(" and " + this.OtherWhere);
				} else {
					whereSQL.Append(" where " + this.OtherWhere);
				} 
			}

            // v_sort follows a single space unchanged, so the caller supplies any keyword it
            // needs. An empty sort adds only whitespace.
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run(viewColumnsSQL.ToString() + whereSQL.ToString() + " " + v_sort, v_connection);
            return v_datatable;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
            	return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
			}
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Run receives this by ref and may overwrite it.
            o_allrecord_cnt = 0;

            // The direction is a plain suffix. "CreateTime" becomes "CreateTime desc", but for
            // "a,b" only b gets it. With none, v_sort stays as passed.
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
            StringBuilder viewColumnsSQL = new StringBuilder();
            StringBuilder whereSQL = new StringBuilder();

            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;


            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    viewColumnsSQL.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                viewColumnsSQL.Remove(viewColumnsSQL.Length - 1, 1);
            }
            else
            {
                // This path builds only the bare column list, with no "select" or "from". The view
                // name travels to Run as its own argument.
                viewColumnsSQL.Append("*");
            }

            if (v_wherekeys.Length > 0)
            {
                for (int j = 0; j < v_wherekeys.Length; j++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[j]);
                    whereSQL.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                whereSQL.Remove(whereSQL.Length - 4, 4);
            }			
			if (this.OtherWhere.Trim() != "") {
				if (whereSQL.Length > 0) { 
					whereSQL.Append(" and " + this.OtherWhere);
				} else { 
					// No "where" keyword here, matching the keyed conditions, which also have none
					// on this path.
					whereSQL.Append(this.OtherWhere);
				}
			}				


			// This literal must stay equal to _viewname.
			DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run("V_Contract_70117"
							, whereSQL.ToString(), viewColumnsSQL.ToString()
							, v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);


            return v_datatable;
        }

		#endregion
    }
}
