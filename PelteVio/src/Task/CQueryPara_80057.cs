/*
 * Builds and runs a SQL query from the show and where parameters held in the inherited parameter
 * collection. The Add overloads put CQueryWherePara conditions or CQueryShowPara output columns
 * into _propertycollection. The Query methods then read ParaDescription's ShowKeys and WhereKeys,
 * join the columns and conditions, add OtherWhere, and pass the text to CSqlServerDataQueryAcess.
 * Overloads without a connection create a SqlConnection from CEnvironment's current connection
 * string and dispose it when the inner call returns. The paged form hands the select list, the
 * condition and the sort to Run separately and receives the total row count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace  PelteVio.Task
{
    public class CQueryPara_80057 : CQueryParaBase
    {
        /// <summary>
        /// Starts with empty collections and an empty _viewname; nothing touches the database until
        /// a Query call.
        /// </summary>
        private CQueryPara_80057()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            _viewname = "";
        }
        public static CQueryPara_80057 Instance()
        {
            return new CQueryPara_80057();
        }
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
           _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// The int is cast straight to OperationMark with no range check, so it must be a defined
        /// member value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers an output column under the caption v_showcolumname, which Query writes after
        /// "as".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// The using block disposes the connection once the inner Query has returned its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection myConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, myConnection);
            }
        }
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sbselect = new StringBuilder();
            StringBuilder sbwhere = new StringBuilder();

            string[] strkeys = ParaDescription.ShowKeys;
            string[] strwherekeys = ParaDescription.WhereKeys;
            // With two show keys the loop builds "select Name as N,Code as C,", and the Remove
            // drops the trailing comma. With no show keys every column is selected with *.
            if (strkeys.Length > 0)
            {
                sbselect.Append("select ");
                for (int j = 0; j < strkeys.Length; j++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(strkeys[j]);

                    sbselect.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sbselect.Remove(sbselect.Length - 1, 1);
                sbselect.Append(" from  with (nolock) ");
            }
            else
            {
                sbselect.Append("select * from  with (nolock) ");
            }
            if (strwherekeys.Length > 0)
            {
                sbwhere.Append(" where ");
                for (int j = 0; j < strwherekeys.Length; j++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(strwherekeys[j]);

                    // ColumValue is appended exactly as it stands, so any quotes a string value
                    // needs must already be part of it.
                    sbwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Each condition ends with " and ". Removing four characters cuts "and " and
                // leaves a trailing space, for example " where A = 1 and B = 2 ".
                sbwhere.Remove(sbwhere.Length - 4, 4);
            }
            // OtherWhere is joined with " and " when conditions exist, or opens the clause with "
            // where " when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (sbwhere.Length > 0)
                {
                    sbwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    sbwhere.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort follows after one space with nothing added, so it must carry its own ordering
            // text or be empty.
            DataTable returntable = CSqlServerDataQueryAcess.Instance().Run(sbselect.ToString() + sbwhere.ToString() + " " + v_sort, v_connection);
            return returntable;
        }
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using(SqlConnection myConnection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return  Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, myConnection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // o_allrecord_cnt must be definitely assigned before it is passed by ref to Run, so it
            // is zeroed here; Run then supplies the total.
            o_allrecord_cnt = 0;
            // With OrderDirection.none, v_sort is used as given. Otherwise " desc" or " asc" is
            // appended, so "Code" becomes "Code desc" and v_sort should not carry its own
            // direction.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + @" desc";
                }
                else
                {
                    v_sort = v_sort + @" asc";
                }
            }
            StringBuilder sbselect = new StringBuilder();
            StringBuilder sbwhere = new StringBuilder();

            string[] strkeys = ParaDescription.ShowKeys;
            string[] strwherekeys = ParaDescription.WhereKeys;
            // Unlike the unpaged form, this adds no select, from or where keywords. Run receives
            // the bare column list, the bare condition and the sort as separate arguments.
            if (strkeys.Length > 0)
            {
                for (int j = 0; j < strkeys.Length; j++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(strkeys[j]);

                    sbselect.Append(showpara.ColumName.Name + @" as " + showpara.ShowColumName + @",");
                }
                sbselect.Remove(sbselect.Length - 1, 1);
            }
            else
            {
                sbselect.Append("*");
            }
            if (strwherekeys.Length > 0)
            {
                for (int j = 0; j < strwherekeys.Length; j++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(strwherekeys[j]);

                    sbwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                sbwhere.Remove(sbwhere.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (sbwhere.Length > 0)
                {
                    sbwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere becomes the whole condition, without a
                    // leading keyword.
                    sbwhere.Append(this.OtherWhere);
                }
            }
            DataTable returntable = CSqlServerDataQueryAcess.Instance().Run("", sbwhere.ToString(), sbselect.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return returntable;
        }



    }
}
