/*
 * Follows the same query-parameter pattern as CQueryPara_450025, but registers no columns, sets an
 * empty view name, and has no static column properties. Any CTableColumn passed to Add must
 * therefore come from elsewhere. The Add overloads record show and where parameters into
 * _propertycollection, and the Query overloads read show and where keys from ParaDescription. The
 * non-paged path assembles a complete select statement and runs it on the given connection. The
 * paged path builds the column list, condition text and sort separately and passes them to the
 * paging runner with the empty source name and a ref row count.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

using System.Text;

using EvlaRa.WebAppPlat;

using DataComponent.SqlServer;

using EvlaRa.DataLib;

namespace PelteVio.PayCent
{
    /// <summary>
    /// Derives from CQueryParaBase, which supplies the fields set in the constructor.
    /// </summary>
    public class CQueryPara_450026 :CQueryParaBase
    {
        /// <summary>
        /// Only allocates empty tables; nothing is ever added to _arraylist, _column_list or _list.
        /// </summary>
        private CQueryPara_450026()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The empty view name matches the empty source name written into the query text and
            // into the paged Run call below, so these change together.
            _viewname = "";


        }


		/// <summary>
		/// Returns a new object per call; the private constructor leaves no other way to build one.
		/// </summary>
		public static CQueryPara_450026 Instance()
		{
			return new CQueryPara_450026();
		}


		
        public override void Add(CTableColumn v_columnname, String v_columnvalue, OperationMark v_operation )
		{
			_propertycollection.Add(CQueryWherePara.Instance( v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// Casts the integer to OperationMark without checking that it names a defined value, then
		/// behaves like the overload above.
		/// </summary>
		public override void Add(CTableColumn v_columnname, String v_columnvalue, int v_operation )
		{
			_propertycollection.Add(CQueryWherePara.Instance( v_columnname,v_columnvalue,((OperationMark)(v_operation))));
		}		
		
		/// <summary>
		/// Records an output column with an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname, String v_showcolumname )
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		public override void Add(CTableColumn v_columnname )
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));			
		}





		
		/// <summary>
		/// Creates a connection from the environment's current connection string and disposes it
		/// once the overload below returns or throws.
		/// </summary>
		public override DataTable Query(String v_sort)
		{
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,connection);
            }
		}
		
		/// <summary>
		/// Produces the select list, the from part with nolock, an optional where clause, and
		/// v_sort appended raw after a space, so v_sort must carry its own order by clause or be
		/// empty.
		/// </summary>
		public override DataTable Query(String v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder wrh = new StringBuilder();
            StringBuilder whh = new StringBuilder();
            String[] showkeys = this.ParaDescription.ShowKeys;
            String[] wherekeys = this.ParaDescription.WhereKeys;
            if (showkeys.Length > 0)
                {
                    wrh.Append("select ");
                    for (int i = 0; i < showkeys.Length; i++)
                    {
                        CQueryShowPara pa = this.ParaDescription.GetShowPara(showkeys[i]);
                        wrh.Append(pa.ColumName.Name + " as " + pa.ShowColumName + ",");
                    }
                    wrh.Remove(wrh.Length - 1, 1);
                    wrh.Append(" from  with (nolock) ");
                }
            else
                {
                    wrh.Append("select * from  with (nolock) ");
                }
            if (wherekeys.Length > 0)
                {
                    whh.Append(" where ");
                    for (int i = 0; i < wherekeys.Length; i++)
                        {
                            CQueryWherePara pa = this.ParaDescription.GetWherePara(wherekeys[i]);
                            // Each condition is "Name mark value and ", with the value inserted
                            // exactly as given; after the loop the final "and " is trimmed,
                            // keeping the space before it.
                            whh.Append(pa.ColumName.Name + " " + ConvertClass.ConvertOperationMark(pa.Operation) + " " + pa.ColumValue + " and ");
                        }
                    whh.Remove(whh.Length - 4, 4);
                }
            // A non-blank OtherWhere extends existing conditions with "and", or starts the where
            // clause when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (whh.Length > 0)
                {
                    whh.Append(" and " + this.OtherWhere);
                }
                else
                {
                    whh.Append(" where " + this.OtherWhere);
                }
            }
            System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run(wrh.ToString() + whh.ToString() + " " + v_sort, v_connection);
            return dt;
        }

		public override DataTable Query(int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex, v_sort,v_orderdirection, out o_allrecord_cnt,connection);
            }
		}
		
		/// <summary>
		/// Assembles keyword-free pieces for the paging runner: columns without "select",
		/// conditions without "where", and sort text with its direction, so "ID" with asc becomes
		/// "ID asc".
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // The count must be definitely assigned before it is passed by ref to Run.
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
            StringBuilder wrh = new StringBuilder();
            StringBuilder whh = new StringBuilder();
            String[] showkeys = this.ParaDescription.ShowKeys;
            String[] wherekeys = this.ParaDescription.WhereKeys;
            if (showkeys.Length > 0)
                {
                    for (int i = 0; i < showkeys.Length; i++)
                    {
                        CQueryShowPara pa = this.ParaDescription.GetShowPara(showkeys[i]);
                        wrh.Append(pa.ColumName.Name  + " as " + pa.ShowColumName + ",");
                    }
                    wrh.Remove(wrh.Length - 1, 1);
                }
            else
                {
                     wrh.Append("*");
                }
            if (wherekeys.Length > 0)
                {
                    for (int i = 0; i < wherekeys.Length; i++)
                        {
                            CQueryWherePara pa = this.ParaDescription.GetWherePara(wherekeys[i]);
                            whh.Append(pa.ColumName.Name + " " + ConvertClass.ConvertOperationMark(pa.Operation) + " " + pa.ColumValue + " and ");
                        }
                    whh.Remove(whh.Length - 4, 4);
                }
            if (this.OtherWhere.Trim() != "")
            {
                if (whh.Length > 0)
                {
                    whh.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // OtherWhere is added without a "where" keyword because the paged call
                    // receives condition text only.
                    whh.Append(this.OtherWhere);
                }
            }
            System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run("", whh.ToString(), wrh.ToString(), v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);
            return dt;
        }

    }
}
