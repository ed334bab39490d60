/*
 * Builds and runs SELECT statements against Cust_Property from the show and where parameters
 * collected on one instance. A caller gets a new object from Instance(), registers output columns
 * and conditions through the Add overloads, can set OtherWhere, and then calls a Query overload.
 * The non-paged path assembles the whole statement text and sends it to CSqlServerDataQueryAcess.
 * The paged path instead passes the table name, select list, where body and sort separately to
 * another Run overload, which also reports the total row count. Overloads without a connection
 * create one from CEnvironment's current connection string and delegate.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Customer
{
    public class CQueryPara_10049 : CQueryParaBase
    {
        #region 列名

        /// <summary>
        /// Each access builds a new CTableColumn for PropertyID. Pass it to the Add overloads to
        /// select or filter on that column.
        /// </summary>
        public static CTableColumn PropertyID
        {
            get { return new CTableColumn("PropertyID", "", "Int", 1); }
        }
        

        public static CTableColumn MainID
        {
            get { return new CTableColumn("MainID", "", "Int", 2); }
        }
        

        #endregion
        
        /// <summary>
        /// Private, so objects come only from Instance(). It fills three lookups per column.
        /// _arraylist holds the names in declaration order. _column_list maps each name to a
        /// string: PropertyID maps to itself and MainID to an empty string. _list maps each name to
        /// a CTableColumn built like the static properties.
        /// </summary>
        private CQueryPara_10049()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "Cust_Property";
            _arraylist.Add("PropertyID");
_column_list.Add("PropertyID","PropertyID");
_list.Add("PropertyID",new CTableColumn("PropertyID","" ,"Int" , 1));
_arraylist.Add("MainID");
_column_list.Add("MainID","");
_list.Add("MainID",new CTableColumn("MainID","" ,"Int" , 2));

        }

        /// <summary>
        /// Returns a new object on every call rather than a shared one, so build one object per
        /// query.
        /// </summary>
        public static CQueryPara_10049 Instance()
        {
            return new CQueryPara_10049();
        }


        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }


        /// <summary>
        /// Works like the OperationMark overload, but casts the int to OperationMark unchecked, so
        /// a number with no named member is still passed on.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }


        /// <summary>
        /// Adds an output column whose alias is v_showcolumname, written after "as" in the select
        /// list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }


        /// <summary>
        /// Adds an output column without giving an alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }


        public override DataTable Query(string v_sort)
        {
            // The connection lives only for the delegated call; the using block disposes it once
            // the DataTable has been returned.
            using (SqlConnection t_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, t_con);
            }
        }


        /// <summary>
        /// v_sort is appended after one space with nothing added, so it must be a whole clause such
        /// as "order by MainID", or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder t_querybuilder = new StringBuilder();
            StringBuilder t_wherebuilder = new StringBuilder();
            string[] t_showkeys = ParaDescription.ShowKeys;
            string[] t_wherekeys = ParaDescription.WhereKeys;
            for (int showindex = 0; showindex < t_showkeys.Length; showindex++)
            {
                CQueryShowPara showpara = ParaDescription.GetShowPara(t_showkeys[showindex]);
                // Each show parameter adds "name as alias,". For PropertyID aliased Pid and MainID
                // aliased Mid, the builder holds "PropertyID as Pid,MainID as Mid,".
                t_querybuilder.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
            }
            if (t_showkeys.Length > 0)
            {
                t_querybuilder.Insert(0, "select ");
                // Inserting at the front leaves the end untouched, so removing the last character
                // still drops the trailing comma: "select PropertyID as Pid,MainID as Mid".
                t_querybuilder.Remove(t_querybuilder.Length - 1, 1);
                t_querybuilder.Append(" from Cust_Property with (nolock) ");
            }
            else
            {
                t_querybuilder.Append("select * from Cust_Property with (nolock) ");
            }

            if (t_wherekeys.Length > 0)
            {
                t_wherebuilder.Append(" where ");
                for (int whereindex = 0; whereindex < t_wherekeys.Length; whereindex++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(t_wherekeys[whereindex]);
                    // Each condition is "name op value and ". Here op is the text
                    // ConvertOperationMark returns, and the value goes in exactly as the parameter
                    // holds it, so string values must already carry their own quotes.
                    t_wherebuilder.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Cutting four characters removes the final "and " but keeps its leading space, so
                // "MainID op 7 and " becomes "MainID op 7 ".
                t_wherebuilder.Remove(t_wherebuilder.Length - 4, 4);
            }
            // OtherWhere is raw condition text. It is joined with " and " after any built
            // conditions, or gets its own " where " when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (t_wherebuilder.Length > 0)
                {
                    t_wherebuilder.Append(" and " + this.OtherWhere);
                }
                else
                {
                    t_wherebuilder.Append(" where " + this.OtherWhere);
                }
            }
            DataTable returntable = CSqlServerDataQueryAcess.Instance().Run(t_querybuilder.ToString() + t_wherebuilder.ToString() + " " + v_sort, v_connection);
            return returntable;
        }


        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned on every path. The delegated call assigns it again
            // with the real count.
            o_allrecord_cnt = 0;
            using (SqlConnection t_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, t_con);
            }
        }


        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Must be assigned before it is passed by ref to Run, which writes the total row count
            // into it.
            o_allrecord_cnt = 0;
            // The direction word is appended here, so v_sort should name a column without asc or
            // desc: "MainID" with desc becomes "MainID desc". With none, v_sort goes through
            // unchanged.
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
            StringBuilder t_querybuilder = new StringBuilder();
            StringBuilder t_wherebuilder = new StringBuilder();
            string[] t_showkeys = ParaDescription.ShowKeys;
            string[] t_wherekeys = ParaDescription.WhereKeys;
            for (int showindex = 0; showindex < t_showkeys.Length; showindex++)
            {
                CQueryShowPara showpara = ParaDescription.GetShowPara(t_showkeys[showindex]);
                t_querybuilder.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
            }
            // Unlike the non-paged path, no select or from is added. The column list, or "*" when
            // it is empty, goes to Run next to the table name.
            if (t_showkeys.Length > 0)
            {
                t_querybuilder.Remove(t_querybuilder.Length - 1, 1);
            }
            else
            {
                t_querybuilder.Append("*");
            }

            if (t_wherekeys.Length > 0)
            {
                for (int whereindex = 0; whereindex < t_wherekeys.Length; whereindex++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(t_wherekeys[whereindex]);
                    t_wherebuilder.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                t_wherebuilder.Remove(t_wherebuilder.Length - 4, 4);
            }
            // The where text handed to Run carries no "where" keyword, so OtherWhere is either
            // joined with " and " or sent on its own.
            if (this.OtherWhere.Trim() != "")
            {
                if (t_wherebuilder.Length > 0)
                {
                    t_wherebuilder.Append(" and " + this.OtherWhere);
                }
                else
                {
                    t_wherebuilder.Append(this.OtherWhere);
                }
            }
            DataTable returntable = CSqlServerDataQueryAcess.Instance().Run("Cust_Property", t_wherebuilder.ToString(), t_querybuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return returntable;
        }
        


        
        
    }
}
