/*
 * Query builder that follows the same Add and Query flow as the product-test builder, through the
 * same base-class members. Its constructor registers no columns and no static column descriptors
 * are declared, so every CTableColumn given to Add comes from outside this class. The Add
 * overloads store filter conditions or output columns in the parameter collection. Query reads
 * them back through ParaDescription together with OtherWhere. It then builds either a full
 * statement or the fragments that the paging runner takes.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Pay
{
    /// <summary>
    /// Builder type with the same method set as CQueryParaBase's other subclasses but no column
    /// definitions of its own.
    /// </summary>
    public class CQueryPara_180116 : CQueryParaBase
    {
        /// <summary>
        /// Private, so Instance is the only way in. The column list, label map and descriptor map
        /// are all created empty and stay that way.
        /// </summary>
        private CQueryPara_180116()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._viewname = "";
        }

        /// <summary>
        /// Returns a new builder on every call.
        /// </summary>
        public static CQueryPara_180116 Instance()
        {
            return new CQueryPara_180116();
        }

        /// <summary>
        /// Records a WHERE condition; the value text goes into the SQL as given, so quoting is the
        /// caller's job.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int operation is cast to OperationMark without checking that it is a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column rendered as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records an output column without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens and disposes its own connection from the environment's connection string. v_sort
        /// must be a full ORDER BY clause or empty.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            DataTable result;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                result = this.Query(v_sort, conn);
            }
            return result;
        }

        /// <summary>
        /// Assembles the select list, the FROM text, the conditions joined by "and", and then
        /// OtherWhere and v_sort into one statement. The trailing comma and the last "and " are
        /// trimmed as in the other builder.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder sqlbuilder = new System.Text.StringBuilder();
            System.Text.StringBuilder wherebuilder = new System.Text.StringBuilder();
            string[] columkeys = ParaDescription.ShowKeys;
            string[] columnam = ParaDescription.WhereKeys;
            if (columkeys.Length > 0)
            {
                sqlbuilder.Append("select ");
                for (int i = 0; i < columkeys.Length; i++)
                {
                    CQueryShowPara showstruct = ParaDescription.GetShowPara(columkeys[i]);
                    sqlbuilder.Append(showstruct.ColumName.Name + " as " + showstruct.ShowColumName + ",");
                }
                sqlbuilder.Remove(sqlbuilder.Length - 1, 1);
                sqlbuilder.Append(" from  with (nolock) ");
            }
            else
            {
                sqlbuilder.Append("select * from  with (nolock) ");
            }
            if (columnam.Length > 0)
            {
                wherebuilder.Append(" where ");
                for (int i = 0; i < columnam.Length; i++)
                {
                    CQueryWherePara wherestruct = ParaDescription.GetWherePara(columnam[i]);
                    wherebuilder.Append(wherestruct.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherestruct.Operation) + " " + wherestruct.ColumValue + " and ");
                }
                wherebuilder.Remove(wherebuilder.Length - 4, 4);
            }
            // OtherWhere must be non-null because Trim is called on it. It is joined with " and "
            // or opens its own " where ".
            if (this.OtherWhere.Trim() != "")
            {
                if (wherebuilder.Length > 0)
                {
                    wherebuilder.Append(" and " + this.OtherWhere);
                }
                else
                {
                    wherebuilder.Append(" where " + this.OtherWhere);
                }
            }
            DataTable result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sqlbuilder.ToString() + wherebuilder.ToString() + " " + v_sort, v_connection);
            return result;
        }

        /// <summary>
        /// Paging wrapper that owns the connection; the out count starts at 0 so it is assigned on
        /// every path.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable result;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                result = this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
            return result;
        }

        /// <summary>
        /// Builds fragments rather than a full statement: a select list or "*", conditions without
        /// a "where" keyword, and v_sort with " desc" or " asc" appended unless the direction is
        /// none.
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
            System.Text.StringBuilder sqlbuilder = new System.Text.StringBuilder();
            System.Text.StringBuilder wherebuilder = new System.Text.StringBuilder();
            string[] columkeys = ParaDescription.ShowKeys;
            string[] columnam = ParaDescription.WhereKeys;
            if (columkeys.Length > 0)
            {
                for (int i = 0; i < columkeys.Length; i++)
                {
                    CQueryShowPara showstruct = ParaDescription.GetShowPara(columkeys[i]);
                    sqlbuilder.Append(showstruct.ColumName.Name + " as " + showstruct.ShowColumName + ",");
                }
                sqlbuilder.Remove(sqlbuilder.Length - 1, 1);
            }
            else
            {
                sqlbuilder.Append("*");
            }
            if (columnam.Length > 0)
            {
                for (int i = 0; i < columnam.Length; i++)
                {
                    CQueryWherePara wherestruct = ParaDescription.GetWherePara(columnam[i]);
                    wherebuilder.Append(wherestruct.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherestruct.Operation) + " " + wherestruct.ColumValue + " and ");
                }
                wherebuilder.Remove(wherebuilder.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (wherebuilder.Length > 0)
                {
                    wherebuilder.Append(" and " + this.OtherWhere);
                }
                else
                {
                    wherebuilder.Append(this.OtherWhere);
                }
            }
            // Run receives the fragments with page size and index and writes the total row count
            // into o_allrecord_cnt.
            DataTable result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("", wherebuilder.ToString(), sqlbuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return result;
        }
    }
}
