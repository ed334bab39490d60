/*
 * Turns show-column and where-condition parameters into SQL Server select text and runs it through
 * CSqlServerDataQueryAcess, either as one full query or as a paged query that also reports a total
 * record count. The Add overloads store CQueryShowPara and CQueryWherePara entries in
 * _propertycollection. Query then walks ParaDescription.ShowKeys and WhereKeys to build the column
 * list and an and-joined condition list, and adds OtherWhere when it is not blank. The overloads
 * that take no connection create one from CEnvironment's current connection string and dispose it
 * once the delegated call returns.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Security.Cryptography;
using BranoMex.SDK; 

using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

using System.Collections;
using System.Data.SqlClient;


using System.Data;
using System.Text;
using DataComponent.SqlServer;
namespace PelteVio.Contract
{    
    public class CQueryPara_70044 : CQueryParaBase
    {
        
        /// <summary>
        /// Private, so instances come only from Instance.
        /// </summary>
        private CQueryPara_70044()
            : base()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "";
        }
        /// <summary>
        /// Each call builds a new object with empty hashtables; nothing is shared between instances
        /// here.
        /// </summary>
        public static CQueryPara_70044 Instance()
        {
            return new CQueryPara_70044();
        }
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// A C# cast from int to an enum does not check the value, so an undefined number is stored
        /// as given.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 显示条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// The using block disposes the connection when the inner Query returns or throws.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// v_sort is appended verbatim after a space, so the caller must write any order by keyword
        /// itself.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_loStr = new StringBuilder();
            StringBuilder v_loStr_ = new StringBuilder();
            string[] _keys = ParaDescription.ShowKeys;
            string[] _keys_ = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara Para;
            if (_keys.Length > 0)
            {
                v_loStr.Append("select ");
                for (i = 0; i < _keys.Length; i++)
                {
                    Para = ParaDescription.GetShowPara(_keys[i]);
                    // With columns a shown as A and b shown as B, the text becomes "select a as
                    // A,b as B,".
                    v_loStr.Append(Para.ColumName.Name + " as " + Para.ShowColumName + ",");
                }
                // Drops that final comma.
                v_loStr.Remove(v_loStr.Length - 1, 1);
                
                v_loStr.Append(" from  with (nolock) ");
            }
            else
            {
                v_loStr.Append("select * from  with (nolock) ");
            }
            CQueryWherePara Para_;
            if (_keys_.Length > 0)
            {

                v_loStr_.Append(" where ");
                for (i = 0; i < _keys_.Length; i++)
                {
                    Para_ = ParaDescription.GetWherePara(_keys_[i]);
                    // Each condition is followed by " and ", and its value is inserted raw, so any
                    // quotes a value needs must already be in it.
                    v_loStr_.Append(Para_.ColumName.Name + " " + ConvertClass.ConvertOperationMark(Para_.Operation) + " " + Para_.ColumValue + " and ");
                }
                // Cuts the last four characters, "and ", from the final condition, so "x = 1 and "
                // becomes "x = 1 ".
                v_loStr_.Remove(v_loStr_.Length - 4, 4);
            }
            // OtherWhere starts the where clause when there are no conditions, and is joined with
            // "and" otherwise.
            if(OtherWhere.Trim() != "")
            {
                if(v_loStr_.Length > 0)
                {
                    v_loStr_.Append(" and "+ OtherWhere);
                }
                else
                {
                    v_loStr_.Append(" where "+ OtherWhere);
                }                
            }
            DataTable v_loDataTable = CSqlServerDataQueryAcess.Instance().Run(v_loStr.ToString() + v_loStr_.ToString() + " " + v_sort,v_connection);
            return v_loDataTable;
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // For example, v_sort "id" with desc becomes "id desc"; with none it is left
            // unchanged.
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
            StringBuilder v_loStr = new StringBuilder();
            StringBuilder v_loStr_ = new StringBuilder();
            string[] _keys = ParaDescription.ShowKeys;
            string[] _keys_ = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara Para;
            if (_keys.Length > 0)
            {
                // Here only the column list is built, with no select or from text, because Run
                // takes the pieces separately.
                for (i = 0; i < _keys.Length; i++)
                {
                    Para = ParaDescription.GetShowPara(_keys[i]);
                    v_loStr.Append(Para.ColumName.Name + " as " + Para.ShowColumName + ",");
                }
                v_loStr.Remove(v_loStr.Length - 1, 1);
            }
            else
            {
                // With no show columns, the column list is just "*".
                v_loStr.Append("*");
            }
            CQueryWherePara Para_;
            if (_keys_.Length > 0)
            {

                for (i = 0; i < _keys_.Length; i++)
                {
                    Para_ = ParaDescription.GetWherePara(_keys_[i]);
                    v_loStr_.Append(Para_.ColumName.Name + " " + ConvertClass.ConvertOperationMark( Para_.Operation) + " " + Para_.ColumValue + " and ");
                }
                // Same trim as the full query: the trailing "and " is removed.
                v_loStr_.Remove(v_loStr_.Length - 4, 4);
                
            }
            if (OtherWhere.Trim() != "")
            {
                if (v_loStr_.Length > 0)
                {
                    v_loStr_.Append(" and " + OtherWhere);
                }
                else
                {
                    // Unlike the full query, no "where" keyword is added; the condition text is
                    // passed to Run bare.
                    v_loStr_.Append(OtherWhere);
                }
            }

            // Run gets the conditions, column list, sort, page size and page index as separate
            // arguments, and it sets the total record count through the ref argument.
            DataTable v_loDataTable = CSqlServerDataQueryAcess.Instance().Run("",v_loStr_.ToString(), v_loStr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_loDataTable;
        }
    }
}
