/*
 * Builds and runs SQL Server queries against the Vo_TaskInQuireCheckCount view, which has three
 * Int count columns and a VarChar OpCode. Callers get an object from Instance, record display
 * columns and where conditions through the Add overloads, then call Query. Query reads the
 * recorded keys through the inherited ParaDescription. It formats each recognised condition,
 * quoting and escaping only OpCode, appends the inherited OtherWhere text and runs the SQL through
 * CSqlServerDataQueryAcess. The unpaged path sends a finished statement; the paged path sends its
 * parts separately so the data layer can page and count.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Inquire
{
    /// <summary>
    /// CQueryPara_100035 描述:10035 Vo_TaskInQuireCheckCount
    /// 日期:2011-8-10 23:37:23
    /// </summary>
    public class CQueryPara_100035 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each property returns a new CTableColumn with name, an empty second argument, SQL type
        /// and position 1 to 4. Matching in Query relies on CTableColumn's == rather than on object
        /// identity.
        /// </summary>
        public static CTableColumn XjCount { get { return new CTableColumn("XjCount", "", "Int", 1); } }
        public static CTableColumn JJCount { get { return new CTableColumn("JJCount", "", "Int", 2); } }
        public static CTableColumn YXCount { get { return new CTableColumn("YXCount", "", "Int", 3); } }
        public static CTableColumn OpCode { get { return new CTableColumn("OpCode", "", "VarChar", 4); } }

        /// <summary>
        /// The private constructor fills the parallel inherited collections (order list, caption
        /// map, descriptor map) for the four columns and sets the view name; Instance is the only
        /// way in.
        /// </summary>
        private CQueryPara_100035()
        {
            // Add calls write into this collection, so it has to be set before any Add.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "Vo_TaskInQuireCheckCount";

            _arraylist.Add("XjCount");
            _column_list.Add("XjCount", "询价数量");
            _list.Add("XjCount", new CTableColumn("XjCount", "", "Int", 1));

            _arraylist.Add("JJCount");
            _column_list.Add("JJCount", "竞价数量");
            _list.Add("JJCount", new CTableColumn("JJCount", "", "Int", 2));

            _arraylist.Add("YXCount");
            _column_list.Add("YXCount", "意向数量");
            _list.Add("YXCount", new CTableColumn("YXCount", "", "Int", 3));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "审核人员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 4));

        }

        /// <summary>
        /// Each call creates a separate object, so selections made on one instance are held by that
        /// instance's own collection reference.
        /// </summary>
        public static CQueryPara_100035 Instance()
        {
            CQueryPara_100035 QueryPara = new CQueryPara_100035();
            return QueryPara;
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted literal, for example A'B becomes A''B;
        /// null passes through as null.
        /// </summary>
        private static string EscapeValue(string v_value)
        {
            return v_value == null ? v_value : v_value.Replace("'", "''");
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }


        /// <summary>
        /// Casts the int directly to OperationMark, so callers pass the enum's numeric value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from the current connection string and disposes it through using
        /// once the inner Query returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, l_conn);
            }
        }

        /// <summary>
        /// Builds a complete select against the view with a nolock hint, then adds the optional
        /// where clause and v_sort appended verbatim after a space, so v_sort must be a whole
        /// clause or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sbwhere = new StringBuilder();
            string[] l_showkeylist = ParaDescription.ShowKeys;
            string[] l_wherekeylist = ParaDescription.WhereKeys;
            if (l_showkeylist.Length > 0)
            {
                sb.Append("select ");
                for (int i = 0; i < l_showkeylist.Length; i++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(l_showkeylist[i]);
                    sb.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }
                // Drops the comma left after the last select item.
                sb.Remove(sb.Length - 1, 1);
                sb.Append(" from Vo_TaskInQuireCheckCount with (nolock) ");
            }
            else
            {
                sb.Append("select * from Vo_TaskInQuireCheckCount with (nolock) ");
            }


			if (l_wherekeylist.Length > 0)
			{
				sbwhere.Append(" where ");
				for (int i = 0; i < l_wherekeylist.Length; i++)
				{
                    CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_wherekeylist[i]);
					if  (l_wherepara.ColumName == CQueryPara_100035.XjCount)
					{
						// The three count columns are Int, so their value text is written bare and
						// must already be a valid SQL number.
						sbwhere.Append("Vo_TaskInQuireCheckCount.XjCount " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100035.JJCount)
					{
						sbwhere.Append("Vo_TaskInQuireCheckCount.JJCount " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100035.YXCount)
					{
						sbwhere.Append("Vo_TaskInQuireCheckCount.YXCount " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100035.OpCode)
					{
						// OpCode is the only quoted column; its value is escaped and wrapped in
						// single quotes.
						sbwhere.Append("Vo_TaskInQuireCheckCount.OpCode " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					{
						// Conditions on any other column are ignored.
						continue;
					}
				}
				// Cuts "and " from the final " and ", leaving a trailing space.
				sbwhere.Remove(sbwhere.Length - 4, 4);
			}


            if (OtherWhere.Trim() != "")
            {
                if (sbwhere.Length > 0)
                {
                    sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no generated conditions, the free-text filter needs its own where
                    // keyword.
                    sbwhere.Append(" where " + OtherWhere);
                }
            }

            DataTable result  =   CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + sbwhere.ToString() + " " + v_sort, v_connection);
            return result;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, l_conn);
            }
        }

        /// <summary>
        /// Paged variant: a direction of desc or asc is added as a suffix to v_sort, and the column
        /// list and condition text are built without select, from or where keywords.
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

            StringBuilder sb = new StringBuilder();
            StringBuilder sbwhere = new StringBuilder();
            string[] l_showkeylist = ParaDescription.ShowKeys;
            string[] l_wherekeylist = ParaDescription.WhereKeys;
            if (l_showkeylist.Length > 0)
            {
                for (int i = 0; i < l_showkeylist.Length; i++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(l_showkeylist[i]);
                    sb.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }
                sb.Remove(sb.Length - 1, 1);
            }
            else
            {
                // Selects every column when none were chosen.
                sb.Append("*");
            }


			if (l_wherekeylist.Length > 0)
			{
				for (int i = 0; i < l_wherekeylist.Length; i++)
				{
                    CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_wherekeylist[i]);
					if  (l_wherepara.ColumName == CQueryPara_100035.XjCount)
					{
						sbwhere.Append("Vo_TaskInQuireCheckCount.XjCount " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100035.JJCount)
					{
						sbwhere.Append("Vo_TaskInQuireCheckCount.JJCount " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100035.YXCount)
					{
						sbwhere.Append("Vo_TaskInQuireCheckCount.YXCount " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100035.OpCode)
					{
						sbwhere.Append("Vo_TaskInQuireCheckCount.OpCode " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					{
						continue;
					}
				}
				sbwhere.Remove(sbwhere.Length - 4, 4);
			}


            if (OtherWhere.Trim() != "")
            {
                if (sbwhere.Length > 0)
                {
                    sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // The keyword is left out because Run takes bare condition text.
                    sbwhere.Append(OtherWhere);
                }
            }

            // Run receives the view name, conditions, columns, sort, page size and page index. It
            // writes the total matching row count back through o_allrecord_cnt by reference.
            DataTable result = CSqlServerDataQueryAcess.Instance().Run("Vo_TaskInQuireCheckCount", sbwhere.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);
            return result;
        }
    }
}
